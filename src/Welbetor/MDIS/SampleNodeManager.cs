/*
 * Builds the OPC UA address space from AddressSpace.txt: folders, the simulation settings object,
 * and MDIS devices with their fault and warning conditions. Nodes get the instance model's ids
 * when their browse path matches one. CreateAddressSpace fills m_Devices and m_SimulationSettings
 * and starts a one-second timer. On each tick, Simulate steps every device under Lock. It then
 * moves the fault and warning onto the devices named by the settings' FaultNode and WarningNode.
 */
namespace Welbetor.MDIS
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using Opc.MDIS;
    using Opc.Ua;
    using Opc.Ua.Server;

    /// <summary>
    /// The node manager of the MDIS namespaces: builds the address space of AddressSpace.txt and
    /// sets up each device.
    /// </summary>
    public class SampleNodeManager : CustomNodeManager2
    {
        #region Public Fields
        /// <summary>
        /// Set by CreateNode when it reads a SimulationSettings line; Simulate and the devices' own
        /// steps read their settings from it, so Simulate needs such a line in the file.
        /// </summary>
        public SimulationSettingsState m_SimulationSettings;
        public List<MDISBaseObjectState> m_Devices = new List<MDISBaseObjectState>();
        public Timer m_SimulationTimer;
        #endregion

        #region Private Fields
        private readonly SampleServerConfiguration m_configuration;
        /// <summary>
        /// Maps each constant name of the instance model (e.g. Valve01_Move) to its numeric id; New
        /// looks node paths up here.
        /// </summary>
        private readonly Dictionary<string, uint> m_instanceIds = new Dictionary<string, uint>();
        /// <summary>
        /// CreateNode searches these names for a device's per-instance faults and warnings.
        /// </summary>
        private readonly string[] m_objectNames = typeof(Instance.MDIS.Objects).GetFields().Select(field => field.Name).ToArray();
        /// <summary>
        /// Highest id handed out so far; starting at the largest instance id keeps new ids clear of
        /// the model's.
        /// </summary>
        private uint m_lastId;
        private DateTime m_lastStep;
        /// <summary>
        /// Device currently faulted through FaultNode, or null; FollowNodeSetting compares the
        /// setting against it each step.
        /// </summary>
        private MDISBaseObjectState m_faultNodeDevice;
        private MDISBaseObjectState m_warningNodeDevice;
        #endregion

        #region Constructors
        public SampleNodeManager(IServerInternal server, ApplicationConfiguration configuration)
            : base(server, configuration, Instance.MDIS.Namespaces.MDIS, Instance.MDIS.Namespaces.MDISExt, Instance.MDIS.Namespaces.Inst)
        {
            // When the configuration has no such extension, defaults are used.
            m_configuration = configuration.ParseExtension<SampleServerConfiguration>() ?? new SampleServerConfiguration();

            // the ids of the instance model: the node of each path (e.g. Valve01_Move) has its constant.
            foreach (Type type in new Type[] { typeof(Instance.MDIS.Objects), typeof(Instance.MDIS.Methods) })
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    // Each public static field must hold a uint, or the cast throws; a name in
                    // both classes keeps the Methods value.
                    m_instanceIds[field.Name] = (uint)field.GetValue(null);
                }
            }
            // Max throws if neither class has any field, so at least one constant is needed.
            m_lastId = m_instanceIds.Values.Max();
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// The id of the instance model for the node's path, else a new id in the instance namespace.
        /// </summary>
        public override NodeId New(ISystemContext context, NodeState node)
        {
            string path = null;
            // Walks up through the parents, prepending each browse name, e.g. Move then
            // Valve01_Move; the first (shortest) path with a known id wins.
            for (NodeState current = node; current != null; current = ((BaseInstanceState)current).Parent)
            {
                path = path == null ? current.BrowseName.Name : current.BrowseName.Name + "_" + path;
                uint id;
                if (m_instanceIds.TryGetValue(path, out id))
                {
                    return new NodeId(id, NamespaceIndexes[2]);
                }
            }
            // No path matched: the next unused id in the instance namespace.
            return new NodeId(++m_lastId, NamespaceIndexes[2]);
        }

        public override void CreateAddressSpace()
        {
            lock (Lock)
            {
                ISystemContext context = SystemContext;
                Dictionary<string, NodeState> nodes = new Dictionary<string, NodeState>();
                // Lines may name Objects as parent, which attaches their node to the server's
                // Objects folder.
                nodes["Objects"] = Server.ObjectsFolder;
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddressSpace.txt");
                foreach (string line in File.ReadAllLines(file))
                {
                    // Each line is "name parent type", e.g. "Valve01 Objects Valve". Lines without
                    // exactly three words, or starting with #, are skipped. A parent must appear
                    // on an earlier line, or the dictionary lookup throws.
                    string[] item = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (item.Length != 3 || item[0].StartsWith("#"))
                    {
                        continue;
                    }
                    NodeState parent = nodes[item[1]];
                    BaseInstanceState node = CreateNode(context, parent, item[0], item[2]);
                    parent.AddChild(node);
                    nodes[item[0]] = node;
                }
                foreach (BaseInstanceState node in Server.ObjectsFolder.GetChildren(context))
                {
                    // Registers each subtree under the Objects folder with this manager before the
                    // devices are set up.
                    AddPredefinedNode(context, node);
                }
                foreach (MDISBaseObjectState device in m_Devices)
                {
                    device.SetupObject(context, this);
                }
                Utils.Trace("MDIS simulation server started: {0} devices.", m_Devices.Count);
                m_lastStep = DateTime.UtcNow;
                // First tick after one second, then one every second.
                m_SimulationTimer = new Timer(OnSimulationTimer, null, 1000, 1000);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// One step of the simulation of every device, elapsed mSec after the last one; then the
        /// devices that FaultNode and WarningNode name are faulted and warned.
        /// </summary>
        public void Simulate(long elapsed)
        {
            lock (Lock)
            {
                foreach (MDISBaseObjectState device in m_Devices)
                {
                    device.Simulate(SystemContext, elapsed);
                }
                // Runs after the device steps, so a changed FaultNode or WarningNode takes effect
                // within one tick.
                m_faultNodeDevice = FollowNodeSetting(m_SimulationSettings.FaultNode.Value, m_faultNodeDevice, true);
                m_warningNodeDevice = FollowNodeSetting(m_SimulationSettings.WarningNode.Value, m_warningNodeDevice, false);
            }
        }
        #endregion

        #region Private Methods
        private void OnSimulationTimer(object state)
        {
            DateTime now = DateTime.UtcNow;
            // Elapsed is wall time since the last tick, about 1000 mSec but longer when a tick is
            // late.
            Simulate((long)(now - m_lastStep).TotalMilliseconds);
            m_lastStep = now;
        }

        private MDISBaseObjectState FollowNodeSetting(NodeId nodeId, MDISBaseObjectState current, bool fault)
        {
            // A NodeId that is not found, or is not an MDIS device, gives null and so only clears
            // the current device.
            MDISBaseObjectState device = Find(nodeId) as MDISBaseObjectState;
            // Nothing changes while the setting names the same device. Example: FaultNode moves
            // from Valve01 to Choke01, so Valve01 gets SetFault false, then Choke01 gets SetFault
            // true.
            if (device != current && current != null)
            {
                if (fault) current.SetFault(SystemContext, false); else current.SetWarning(SystemContext, false);
            }
            if (device != current && device != null)
            {
                if (fault) device.SetFault(SystemContext, true); else device.SetWarning(SystemContext, true);
            }
            return device;
        }

        private BaseInstanceState CreateNode(ISystemContext context, NodeState parent, string name, string type)
        {
            // Browse names live in the instance namespace, the third of this manager's namespaces,
            // the same one New uses.
            QualifiedName browseName = new QualifiedName(name, NamespaceIndexes[2]);
            if (type == "Folder")
            {
                FolderState folder = new FolderState(parent);
                folder.Create(context, null, browseName, null, true);
                return folder;
            }
            if (type == "SimulationSettings")
            {
                m_SimulationSettings = new SimulationSettingsState(parent);
                m_SimulationSettings.Create(context, null, browseName, null, true);
                return m_SimulationSettings;
            }

            MDISBaseObjectState device;
            switch (type)
            {
                case "Valve": device = new WelbetorValveObjectState(parent); break;
                case "Choke": device = new WelbetorChokeObjectState(parent); break;
                case "Instrument": device = new WelbetorInstrumentObjectState(parent); break;
                case "Digital": device = new WelbetorDigitalInstrumentObjectState(parent); break;
                case "MDISValve": device = new MDISValveObjectState(parent); break;
                case "MDISChoke": device = new MDISChokeObjectState(parent); break;
                default: throw new InvalidDataException("Unknown object type " + type);
            }

            // the optional children the methods and the simulation use, where the type does not have them.
            device.Enabled = new BaseDataVariableState<bool>(device);
            device.EnableDisable = new EnableDisableMethodState(device);
            device.Warning = new BaseDataVariableState<bool>(device);
            device.Faults = new FolderState(device);
            device.Warnings = new FolderState(device);
            // The children above are assigned before Create so that Create initializes them along
            // with the rest of the device.
            device.Create(context, null, browseName, null, true);

            // Each device first gets a placeholder fault and warning. It then gets one condition
            // per Objects constant named name_Faults_X or name_Warnings_X. Substring drops the
            // name and "_Faults_" (8 chars) or "_Warnings_" (10 chars), so Valve01_Faults_X gives
            // X.
            device.SetupFault(AddCondition(context, new FaultInformationConditionState(device.Faults), "FaultInformationConditionPlaceholder"));
            device.SetupWarning(AddCondition(context, new WarningInformationConditionState(device.Warnings), "WarningInformationConditionPlaceholder"));
            foreach (string instanceName in m_objectNames.Where(key => key.StartsWith(name + "_Faults_")))
            {
                device.SetupFault(AddCondition(context, new FaultInformationConditionState(device.Faults), instanceName.Substring(name.Length + 8)));
            }
            foreach (string instanceName in m_objectNames.Where(key => key.StartsWith(name + "_Warnings_")))
            {
                device.SetupWarning(AddCondition(context, new WarningInformationConditionState(device.Warnings), instanceName.Substring(name.Length + 10)));
            }
            // Only devices join m_Devices; folders and the settings object are never simulated.
            m_Devices.Add(device);
            return device;
        }

        private T AddCondition<T>(ISystemContext context, T condition, string name) where T : ConditionState
        {
            // The condition is created in its Faults or Warnings folder and attached to it;
            // returning the same typed object lets the caller pass it straight to SetupFault or
            // SetupWarning.
            condition.Create(context, null, new QualifiedName(name, NamespaceIndexes[2]), null, true);
            condition.Parent.AddChild(condition);
            return condition;
        }
        #endregion
    }
}
