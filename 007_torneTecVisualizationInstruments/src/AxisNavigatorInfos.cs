/*
 * Supplies the navigator with one entry per axis of a DataContainer: fixed X and Y entries at
 * indices 0 and 1, followed by one entry per Z axis. The Z list is built from the container's Z
 * axes at construction. Handlers on the container's ZAxisAdded and ZAxisDeleted events then keep
 * it in step. Each change is reported to the notification sink if one has been set through
 * SetNotificationSink.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal class AxisNavigatorInfos : INavigatorInfos
    {
        #region Fields

        private readonly DataContainer dataContainer;
        private readonly XAxisNavigatorInfo xaxisNavigatorInfo;
        private readonly YAxisNavigatorInfo yaxisNavigatorInfo;
        /// <summary>
        /// Holds Z axis entries in the same order as dataContainer.ZAxes; navigator index i maps to
        /// element i - 2.
        /// </summary>
        private readonly List<ZAxisNavigatorInfo> zaxisNavigatorInfo = new List<ZAxisNavigatorInfo>();
        #endregion Fields

        #region Constructor

        internal AxisNavigatorInfos(DataContainer dataContainer)
		{
            this.dataContainer = dataContainer;
            xaxisNavigatorInfo = new XAxisNavigatorInfo(dataContainer.XAxis);
            yaxisNavigatorInfo = new YAxisNavigatorInfo(dataContainer.YAxis);
            if (this.dataContainer.ZAxes.Count > 0)
            {
                foreach (ZAxis za in this.dataContainer.ZAxes)
                {
                    var zAxisNavigatorInfo = new ZAxisNavigatorInfo(za);
                    zaxisNavigatorInfo.Add(zAxisNavigatorInfo);
                }
            }
            this.dataContainer.ZAxes.ZAxisAdded += DataContainer_ZAxisAdded;
            this.dataContainer.ZAxes.ZAxisDeleted += DataContainerOnZAxisDeleted;
		}
        #endregion Constructor

        #region Properties

        public int Count
        {
            get
            {
                // X and Y are always counted, so Count is at least 2; with three Z axes it is 5.
                return 2 + zaxisNavigatorInfo.Count;
            }
        }

        public bool Expanded { get; set; } = true;
        internal INavigatorInfosCallback NotificationSink { get; private set; }

        public INavigatorInfo this[int index]
        {
            get
            {
                switch (index)
                {
                    // Indices 2 and up map into the Z list, so index 3 returns
                    // zaxisNavigatorInfo[1]. Negative indices and indices at or past Count return
                    // null rather than throwing.
                    default:
                        {
                            if (index > 1
                                    && zaxisNavigatorInfo.Count > (index - 2))
                            {
                                return zaxisNavigatorInfo[index - 2];
                            }
                            return null;
                        }
                    case 0:
                        return xaxisNavigatorInfo;
                    case 1:
                        return yaxisNavigatorInfo;
                }				
            }
        }

        #endregion Properties


        #region Public Methods

        public void Dispose()
        {
            xaxisNavigatorInfo.Dispose();
            yaxisNavigatorInfo.Dispose();
            foreach (ZAxisNavigatorInfo zAxisNavigatorInfo in zaxisNavigatorInfo)
            {
                zAxisNavigatorInfo.Dispose();
            }
        }

        public IEnumerator<INavigatorInfo> GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }

        public void SetNotificationSink(INavigatorInfosCallback sink)
        {
            NotificationSink = sink;
        }
        #endregion Public Methods

        #region Private Methods
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }

        /// <summary>
        /// Builds the entry from the last Z axis in the container and appends it, so the index
        /// mapping stays aligned as long as new axes are added at the end.
        /// </summary>
        private void DataContainer_ZAxisAdded(object sender, System.EventArgs e)
        {
            var zAxisNavigatorInfo = new ZAxisNavigatorInfo(dataContainer.ZAxes[dataContainer.ZAxes.Count - 1]);
            zaxisNavigatorInfo.Add(zAxisNavigatorInfo);
            NotificationSink?.OnChildAdded(zAxisNavigatorInfo);
        }


        /// <summary>
        /// Removes the last entry in the list, since the handler uses no information about which
        /// axis was deleted; the sink is told which entry went away. On an empty list the index -1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void DataContainerOnZAxisDeleted(object sender, System.EventArgs e)
        {
            var zAxisNavigatorInfo = zaxisNavigatorInfo[zaxisNavigatorInfo.Count - 1];
            zaxisNavigatorInfo.Remove(zAxisNavigatorInfo);
            NotificationSink?.OnChildRemoved(zAxisNavigatorInfo);
        }

        #endregion Private Methods
    }
}
