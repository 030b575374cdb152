namespace Telderix.UI
{
    /// <summary>
    /// Marks a class whose objects are handed to list cells as their content.
    /// </summary>
    public interface ICellData
    {
    }
}
