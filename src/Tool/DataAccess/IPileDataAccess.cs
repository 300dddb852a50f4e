namespace DataAnalysis.Tool.DataAccess
{
    /// <summary>
    /// Pile record data access. RecDataAccess implements it; nothing calls through it.
    /// </summary>
    public interface IPileDataAccess
    {
    }
}
