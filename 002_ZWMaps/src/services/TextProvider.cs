/*
 * Contract that exposes a single read-only string through its Message property.
 */
namespace ZW_Maps.services
{
    public interface TextProvider
    {
        string Message { get; }
    }
}
