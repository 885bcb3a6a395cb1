// Stand-in for the CAD host's .NET API (ZwSoft.ZwCAD.Runtime, .Colors): the attributes, status codes
// and colours the plug-in uses. Enum numbers are this stand-in's own. Not the host's code.
using System;

namespace ZwSoft.ZwCAD.Runtime
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public string GlobalName { get; }
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ExtensionApplicationAttribute : Attribute
    {
        public Type Type { get; }
        public ExtensionApplicationAttribute(Type type) { Type = type; }
    }

    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    public enum ErrorStatus
    {
        OK = 0, Cancel, Failed, InvalidInput, InvalidBlockName, NoNEWLAYERP, NotApplicable, NotFoundInFile,
        NotImplementedYet, NotOpenForRead, SymbolTableNameNotFound, UndefinedHandle, UserBreak, WrongObjectType,
        NullObjectId, FileNotFound, DuplicateRecordName
    }

    public class Exception : System.Exception
    {
        public ErrorStatus ErrorStatus { get; }
        public Exception(ErrorStatus status) : base(status.ToString()) { ErrorStatus = status; }
    }
}

namespace ZwSoft.ZwCAD.Colors
{
    public enum ColorMethod { ByLayer, ByBlock, ByColor, ByAci }

    public sealed class Color
    {
        public ColorMethod ColorMethod { get; private set; }
        public short ColorIndex { get; private set; }
        public byte Red { get; private set; }
        public byte Green { get; private set; }
        public byte Blue { get; private set; }

        public static Color FromColorIndex(ColorMethod method, short index)
        {
            if (method == ColorMethod.ByAci && index == 0) method = ColorMethod.ByBlock;
            if (method == ColorMethod.ByAci && index == 256) method = ColorMethod.ByLayer;
            return new Color { ColorMethod = method, ColorIndex = method == ColorMethod.ByBlock ? (short)0 : method == ColorMethod.ByLayer ? (short)256 : index };
        }

        public static Color FromRgb(byte red, byte green, byte blue) =>
            new Color { ColorMethod = ColorMethod.ByColor, ColorIndex = -1, Red = red, Green = green, Blue = blue };

        public override string ToString()
        {
            switch (ColorMethod)
            {
                case ColorMethod.ByColor: return Red + "," + Green + "," + Blue;
                case ColorMethod.ByAci: return ColorIndex.ToString();
                default: return ColorMethod.ToString();
            }
        }
    }
}
