/*
 * Outcome contract: a success flag and a message, both read-only.
 */
namespace Core.Utilities.Results
{
    public interface IResult
    {
        bool Success { get; }
        string Message { get; }
    }
}
