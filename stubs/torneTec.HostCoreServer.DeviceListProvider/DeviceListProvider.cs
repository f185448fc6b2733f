// Stand-in for the host's device list provider (HostCoreServer.DeviceListProvider): a list of
// devices (name, alias, IP address, interface, protocol) and a list of filters; a device is shown
// when no filter is set or when it meets every criterion of one filter. Filter lists are kept in
// XML files: <Filters><Filter><Parameter Criterion=".." Type=".." Value=".."/></Filter></Filters>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.HostCoreServer.DeviceListProvider.Constants;

namespace torneTec.HostCoreServer.DeviceListProvider.Constants
{
    public enum FilterCriterion
    {
        IP_ADRESSES,
        ALIAS_NAME,
        INTERFACE_TYPE,
        PROTOCOL_TYPE,
    }

    public enum InterfaceTypeFilter
    {
        ETHERNET,
        USB,
        BUS,
        FIELDBUS,
        ANY_OR_NO,
    }

    public enum ProtocolTypeFilter
    {
        ARINC_629,
        XCP,
        TCP,
    }
}

namespace torneTec.HostCoreServer.DeviceListProvider
{
    /// <summary>One criterion of a filter and the value it asks for.</summary>
    public interface IDeviceFilterParameter
    {
        FilterCriterion Criterion { get; }

        object FilterValue { get; }
    }

    public class DeviceFilterParameter<T> : IDeviceFilterParameter
    {
        public DeviceFilterParameter(FilterCriterion criterion, T value)
        {
            Criterion = criterion;
            FilterValue = value;
        }

        public FilterCriterion Criterion { get; }

        public object FilterValue { get; }
    }

    /// <summary>A filter: criteria that a device must all meet.</summary>
    public interface IDeviceFilter : IEnumerable<IDeviceFilterParameter>
    {
        string Name { get; set; }

        /// <summary>Only active filters are applied.</summary>
        bool Active { get; set; }

        int Count { get; }

        void Add(IDeviceFilterParameter parameter);
    }

    public class DeviceFilter : List<IDeviceFilterParameter>, IDeviceFilter
    {
        public string Name { get; set; }

        public bool Active { get; set; } = true;

        /// <summary>A device meets every criterion; criteria of one kind given several times: any of their values.</summary>
        public bool Matches(Device device)
        {
            return this.GroupBy(p => p.Criterion).All(g => g.Any(p => Meets(device, p)));
        }

        private static bool Meets(Device device, IDeviceFilterParameter p)
        {
            switch (p.Criterion)
            {
                case FilterCriterion.IP_ADRESSES:
                    return string.Equals(device.IPAddress, p.FilterValue as string, StringComparison.OrdinalIgnoreCase);
                case FilterCriterion.ALIAS_NAME:
                    return string.Equals(device.AliasName, p.FilterValue as string, StringComparison.OrdinalIgnoreCase);
                case FilterCriterion.INTERFACE_TYPE:
                    return device.InterfaceType.Equals(p.FilterValue);
                default:
                    return device.ProtocolType.Equals(p.FilterValue);
            }
        }
    }

    /// <summary>A device the host found.</summary>
    public class Device
    {
        public string Name { get; set; }

        public string AliasName { get; set; }

        public string IPAddress { get; set; }

        public InterfaceTypeFilter InterfaceType { get; set; }

        public ProtocolTypeFilter ProtocolType { get; set; }
    }

    /// <summary>The devices and the filter list.</summary>
    public interface IDeviceListProvider
    {
        IList<IDeviceFilter> FilterList { get; }

        void ResetFilterList();

        void LoadFilterList(string path);

        void SaveFilterList(string path);

        void ImportFilterList(string path);

        void ApplyFilterList();
    }

    public interface IDeviceListProviderSingleton
    {
        IDeviceListProvider Instance { get; }
    }

    /// <summary>The one device list provider of the process.</summary>
    public class DeviceListProviderSingleton : IDeviceListProviderSingleton
    {
        private static readonly DeviceListProvider instance = new DeviceListProvider();

        public IDeviceListProvider Instance => instance;
    }

    public class DeviceListProvider : IDeviceListProvider
    {
        private readonly List<IDeviceFilter> filterList = new List<IDeviceFilter>();

        public IList<IDeviceFilter> FilterList => filterList;

        public List<Device> Devices { get; } = new List<Device>();

        /// <summary>The devices shown after the last ApplyFilterList.</summary>
        public List<Device> ShownDevices { get; private set; } = new List<Device>();

        public void ResetFilterList()
        {
            filterList.Clear();
        }

        public void LoadFilterList(string path)
        {
            filterList.Clear();
            ImportFilterList(path);
        }

        public void ImportFilterList(string path)
        {
            foreach (var f in XDocument.Load(path).Root.Elements("Filter"))
            {
                var filter = new DeviceFilter { Name = (string)f.Attribute("Name"), Active = (bool?)f.Attribute("Active") ?? true };
                foreach (var p in f.Elements("Parameter"))
                {
                    var criterion = (FilterCriterion)Enum.Parse(typeof(FilterCriterion), (string)p.Attribute("Criterion"));
                    string value = (string)p.Attribute("Value");
                    switch (criterion)
                    {
                        case FilterCriterion.INTERFACE_TYPE:
                            filter.Add(new DeviceFilterParameter<InterfaceTypeFilter>(criterion, (InterfaceTypeFilter)Enum.Parse(typeof(InterfaceTypeFilter), value)));
                            break;
                        case FilterCriterion.PROTOCOL_TYPE:
                            filter.Add(new DeviceFilterParameter<ProtocolTypeFilter>(criterion, (ProtocolTypeFilter)Enum.Parse(typeof(ProtocolTypeFilter), value)));
                            break;
                        default:
                            filter.Add(new DeviceFilterParameter<string>(criterion, value));
                            break;
                    }
                }

                filterList.Add(filter);
            }
        }

        public void SaveFilterList(string path)
        {
            new XDocument(new XElement("Filters", filterList.Select(f => new XElement("Filter", new XAttribute("Name", f.Name ?? string.Empty), new XAttribute("Active", f.Active),
                f.Select(p => new XElement("Parameter", new XAttribute("Criterion", p.Criterion), new XAttribute("Value", p.FilterValue))))))).Save(path);
        }

        public void ApplyFilterList()
        {
            var active = filterList.OfType<DeviceFilter>().Where(f => f.Active).ToList();
            ShownDevices = active.Count == 0
                ? Devices.ToList()
                : Devices.Where(d => active.Any(f => f.Matches(d))).ToList();
        }
    }
}
