/*
 * Turns a polyline into a two-line multiline whose line spacing equals the offset, adds it to the
 * database, and then runs the inherited Decorate on the new multiline instead of the polyline.
 * Decorate keeps the transaction in _tr because the Style property, read during Decorate, looks up
 * or creates the named multiline style through it. The created Mline is kept in a field so that
 * Drawn can report it afterwards. Drawn therefore reflects only the latest Decorate call.
 */
using System;
using System.Linq;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Colors;
using ZW_Maps.Decorators;
using ZWLibrary;
using ZW_Maps.services;

namespace ZW_Maps.BDOT500
{
    class DeMultiline : Decorators.Decorators
    {
        double offset;
        string StyleName;
        private Transaction _tr;

        public DeMultiline(double offset, string stylename)
        {
            this.offset = offset;
            this.StyleName = stylename;
        }

        public override ErrorStatus Decorate(Entity entity, ref Transaction tr)
        {
            // Stored before anything else because the Style getter, reached further down, opens
            // the style dictionary through _tr.
            _tr = tr;

            // Tworzymy multilinię
            mline = new Mline();

            // Sprawdzamy, czy entity jest polilinią
            Polyline polyline = entity as Polyline;
            // Non-polyline input is rejected before anything is added to the database.
            if (polyline == null)
            {
                return ErrorStatus.InvalidInput;
            }

            // Przekształcamy wierzchołki polilinii w segmenty multilinii
            for (int i = 0; i < polyline.NumberOfVertices; i++)
            {
                // Only vertex positions are copied and bulges are never read, so arc segments of
                // the polyline become straight multiline segments.
                mline.AppendSegment(polyline.GetPoint3dAt(i));
            }

            // A closed polyline gets its first vertex appended again so the path returns to the
            // start. A closed square with four vertices therefore gives five segment points.
            if (polyline.Closed)
            {
                mline.AppendSegment(polyline.GetPoint3dAt(0));
            }

            // Ustawiamy styl multilinii
            mline.Style = Style;
            // The style's elements are 1 apart, so the scale makes the spacing the offset.
            mline.Scale = offset;

            // Dodajemy multilinię do bazy danych
            var res = ZWDrawer.Add(mline, tr);
            // If adding fails, the inherited decorators never run. Otherwise the first non-OK
            // status from the inherited Decorate is returned.
            if (res != ErrorStatus.OK)
            {
                return res;
            }
            res = base.Decorate(mline, ref tr);
            if (res != ErrorStatus.OK)
            {
                return res;
            }
            return ErrorStatus.OK;
        }

        /// <summary>
        /// Returns the id of the style named StyleName in the active document's database and
        /// creates the style on first use. A style that already exists under that name is returned
        /// as it stands, whatever its element offsets are.
        /// </summary>
        private ObjectId Style
        {
            get
            {
                // Pobieramy bieżący dokument i jego bazę danych
                Document doc = ZwSoft.ZwCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                Database db = doc.Database;
                
                // Otwieramy słownik stylów multilinii
                var msd = (DBDictionary)_tr.GetObject(db.MLStyleDictionaryId, OpenMode.ForRead);
                if (msd.Contains(StyleName))
                {
                    return msd.GetAt(StyleName);
                }
                else
                {
                    // The dictionary was opened for read, so it must be upgraded before SetAt. The
                    // new style is placed in the dictionary and registered with the transaction
                    // before its name and elements are set.
                    msd.UpgradeOpen();
                    // Jeśli styl nie istnieje, tworzymy nowy
                    var mlStyle = new MlineStyle();
                    msd.SetAt(StyleName, mlStyle);
                    _tr.AddNewlyCreatedDBObject(mlStyle, true);
                    mlStyle.Name = StyleName;

                    // Definiujemy elementy stylu
                    Color c = Color.FromColorIndex(ColorMethod.ByBlock, 0);
                    var m = new MlineStyleElement(0.5,c,db.ContinuousLinetype);                    
                    mlStyle.Elements.Add(m, true);

                    m = new MlineStyleElement(-0.5,c,db.ContinuousLinetype);
                    mlStyle.Elements.Add(m, false);
                    
                    mlStyle.EndSquareCap = true; // Płaskie zakończenie dla końca
                    mlStyle.StartSquareCap = true; // Płaskie zakończenie dla początku

                    return mlStyle.ObjectId;
                }
            }
        }

        private Mline mline;


        /// <summary>
        /// mline is null until the first Decorate call, so reading Drawn before then raises a
        /// NullReferenceException. After a rejected input, mline holds a multiline that was never
        /// added, and its ObjectId is null.
        /// </summary>
        public override ObjectIdCollection Drawn
        {
            get
            {
                ObjectIdCollection result = new ObjectIdCollection();
                result.Add(mline.ObjectId);
                return result;
            }
        }
    }
}
