namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// A query the pool runs over the model database: its OQL text and the parameters that the
    /// caller fills in place before running it ($1, $2 ... in the text).
    /// </summary>
    public sealed class PredefinedOQLQueries
    {
        /// <summary>All system signals of the system given as first parameter.</summary>
        public static readonly PredefinedOQLQueries GetAllSystemSignalsInTheGivenSystem = new PredefinedOQLQueries(
            "GetAllSystemSignalsInTheGivenSystem",
            "SELECT * FROM SystemSignalValueExtent AS signal WHERE signal.OwnerSystemValue = $1",
            1);

        private PredefinedOQLQueries(string name, string query, int parameterCount)
        {
            this.Name = name;
            this.Query = query;
            this.QueryParameter = new object[parameterCount];
        }

        public string Name { get; private set; }

        public string Query { get; private set; }

        /// <summary>The parameters, an object[] with one slot per parameter of the query.</summary>
        public object QueryParameter { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
