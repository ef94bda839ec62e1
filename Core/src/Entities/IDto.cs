namespace Core.Entities
{
    /// <summary>
    /// Marks a class that only carries data between layers.
    /// </summary>
    public interface IDto
    {
    }
}
