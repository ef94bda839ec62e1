/*
 * An IResult that also exposes a read-only payload of T.
 */
namespace Core.Utilities.Results
{
    public interface IDataResult<T> : IResult
    {
        T Data { get; }
    }
}
