/*
 * Holds a success flag and message, set once by the constructor, then read-only.
 */
namespace Core.Utilities.Results
{
    public class Result : IResult
    {
        public Result(bool success, string message)
        {
            Success = success;
            Message = message;
        }

        public bool Success { get; }
        public string Message { get; }
    }
}
