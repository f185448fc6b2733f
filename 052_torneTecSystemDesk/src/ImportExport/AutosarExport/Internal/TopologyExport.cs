/*
 * Groups the cluster and ECU exporters, creating both once from the same BasicsExport so they
 * share one export context.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
  public class TopologyExport
  {
    private ClusterExport clusterExport;

    private EcuExport ecuExport;

    internal TopologyExport(BasicsExport parent)
    {
      this.clusterExport = new ClusterExport(parent);
      this.ecuExport = new EcuExport(parent);
    }

    public ClusterExport ClusterExport
    {
      get { return this.clusterExport; }
    }

    public EcuExport EcuExport
    {
      get { return this.ecuExport; }
    }
  }
}
