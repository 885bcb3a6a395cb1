/*
 * A subclass of the symbol selector form whose only change is to open the dialog centred over its
 * parent window. The repository and the last-choice memory are passed unchanged to the base form.
 */
using String = System.String;

using ZW_Maps.Commands;
using ZW_Maps.services;

using BDOT500.Repo;
using BDOT500.Model;

using ZwSoft.ZwCAD.DatabaseServices;

using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

using ZWLibrary;
using Library;
using System.Windows.Forms;
using BDOT500.GUI;
using System;

namespace ZW_Maps
{
    public class ZW_BDOT_FormatSelector_Form : BDOT_FormatSelector_Form {
        public ZW_BDOT_FormatSelector_Form(SymbolsRepository symbols, BDOT_FormatSelector_mem m):base(symbols,m) {
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
