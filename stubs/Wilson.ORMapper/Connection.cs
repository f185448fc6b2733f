// Stand-in for the Wilson ORMapper's connection class: the SystemDesk format's distributor (part 054) names
// its type when it asks the pool for an object by id.
namespace Wilson.ORMapper.Internals
{
    /// <summary>The mapper's connection to its database: the connection string it opens.</summary>
    public class Connection
    {
        public Connection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }
}
