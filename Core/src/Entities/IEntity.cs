namespace Core.Entities
{
    /// <summary>
    /// Marks a class that is stored in the database.
    /// </summary>
    public interface IEntity
    {
    }
}
