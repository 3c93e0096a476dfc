using Telerik.OpenAccess;

/// <summary>
/// The unit of work that the defaultName context offers to its callers.
/// </summary>
public interface IdefaultNameUnitOfWork : IUnitOfWork
{
}
