/*
 * A failed data result whose Data is default for T.
 */
namespace Core.Utilities.Results
{
    public class ErrorDataResult<T> : DataResult<T>
    {
        public ErrorDataResult(string message) : base(default, false, message)
        {
        }
    }
}
