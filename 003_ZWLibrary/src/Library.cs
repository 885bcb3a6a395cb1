using ZwSoft.ZwCAD.Runtime;

namespace Library
{
    /// <summary>
    /// Gives the text of an ID; the indexer is the short form of get.
    /// </summary>
    public interface ITextProvider
    {
        string get(string id);

        string this[string id] { get; }
    }

    /// <summary>
    /// The two outcomes that callers compare statuses with: done, or broken off by the user.
    /// </summary>
    public static class Result
    {
        public const ErrorStatus OK = ErrorStatus.OK;
        public const ErrorStatus Failed = ErrorStatus.UserBreak;
    }
}

namespace License
{
    /// <summary>
    /// A licence the program that loads the plug-in hands in; commands run only while it is active.
    /// </summary>
    public abstract class ILicense
    {
        public abstract bool IsActive();
    }
}
