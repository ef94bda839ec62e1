/*
 * Successful data result: data with a null message, or a message with default data.
 */
namespace Core.Utilities.Results
{
    public class SuccessDataResult<T> : DataResult<T>
    {
        public SuccessDataResult(T data) : base(data, true, null)
        {
        }

        public SuccessDataResult(string message) : base(default, true, message)
        {
        }
    }
}
