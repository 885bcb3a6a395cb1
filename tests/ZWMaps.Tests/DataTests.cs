/*
 * Checks the shipped data after a plain host start. Every symbol code must give an existing file
 * whose block imports, with the required attribute tags and prompts. Every line type name must
 * load from the shipped line type file.
 */
using System.IO;
using System.Linq;
using BDOT500.Model;
using Xunit;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;
using ZWLibrary;
using ZW_Maps;

namespace ZWMaps.Tests
{
    /// <summary>The data the plug-in ships, found through its own start.</summary>
    public class DataTests
    {
        static readonly string[] Codes = ("EGBO EGPG_A EGPG_B GRZG GRZP OSGB OSGF OSHB OSHF OSMB OSMF OSPB OSPF OSSH OSSP OTBO OTDD OTDF " +
            "OTDI OTDP OTDT_A OTDT_B OTRN OTRS OTSP OTSZ OTWI OTZG OTZI OTZL SUCU SUCW SUEA SUEL SUEM SUEO SUES SUET SUEU SUGS " +
            "SUGU SUGW SUKE SUKK SUKM SUKS SUKU SUKW SUNU SUPK SUPN SUPP SUPW_o SUPW_k SUPW_p SUPY SUSU SUTK SUTS SUTU SUTW SUWD " +
            "SUWG SUWH SUWS SUWU SUWW").Split(' ');

        /// <summary>
        /// Codes whose block must carry an attribute definition tagged with the code itself.
        /// </summary>
        static readonly string[] Tagged = ("OTDI OTZI SUCU SUCW SUEL SUES SUET SUEU SUGS SUGU SUGW SUKK SUKM SUKU SUKW SUNU SUSU " +
            "SUTK SUTS SUTU SUWU SUWW").Split(' ');

        /// <summary>
        /// Codes whose tagged attribute must also have a non-empty prompt.
        /// </summary>
        static readonly string[] Asked = "GRZG GRZP OSGB OSGF OSHB OSHF OSMB OSMF OSPB OSPF OSSH OSSP OTRN OTRS".Split(' ');

        static readonly string[] Linetypes = ("EGBA EGBI_1 EGBL EGBP EGBU EGBW_1 EGBZ EGJE EGKK EGOE EGUG GRGG GRPL GRPP GRWW OTBA " +
            "OTBB_1 OTBI_1 OTBL OTBP OTBU OTBW_1 OTBZ OTDA OTDR OTKC OTKG OTKJ OTKU OTKZ OTRK OTSI OTSP OTSZ OTWG OTWM OTWW OTZC " +
            "OTZI OTZK OTZT OTZZ SUPB SUTP").Split(' ');

        [Fact]
        public void Every_symbol_code_resolves_to_a_file_whose_block_imports_with_its_attributes()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                foreach (var code in Codes)
                {
                    // The points repository fills during the plug-in's start, which is why the
                    // test first runs a session with no input.
                    var punkt = (BDOT_Punkt)PlugInApplication.pointsRepo.Get(code);
                    Assert.True(File.Exists(punkt.Path), code);
                    var id = ObjectId.Null;
                    // On OK, the ref id receives the imported block's table record, whose
                    // attribute definitions are then read.
                    Assert.Equal(ErrorStatus.OK, BlockImporter.Import(punkt.Path, code, s.Drawing, tr, ref id));
                    var tags = ((BlockTableRecord)tr.GetObject(id, OpenMode.ForRead)).Cast<ObjectId>()
                        .Select(i => tr.GetObject(i, OpenMode.ForRead)).OfType<AttributeDefinition>().ToList();
                    // A code in neither list only has to import; a code in Tagged needs the tag,
                    // and a code in Asked needs the tag and a prompt.
                    if (Tagged.Contains(code) || Asked.Contains(code))
                        Assert.Contains(tags, a => a.Tag == code && (!Asked.Contains(code) || a.Prompt != ""));
                }
                tr.Commit();
            }
        }

        [Fact]
        public void Every_linetype_name_loads_from_the_shipped_file()
        {
            var s = Session.Run();
            using (var tr = s.Drawing.TransactionManager.StartTransaction())
            {
                // The table is opened once, before any load; Has is then checked after each file
                // load.
                var table = (LinetypeTable)tr.GetObject(s.Drawing.LinetypeTableId, OpenMode.ForRead);
                foreach (var name in Linetypes)
                {
                    s.Drawing.LoadLineTypeFile(name, PlugInApplication.Appdata.LinetypesPath);
                    Assert.True(table.Has(name), name);
                }
                tr.Commit();
            }
        }
    }
}
