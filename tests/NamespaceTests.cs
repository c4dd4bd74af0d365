/*
 * Checks that ObjectIds.Valve01, resolved against a table that lists Inst fourth, becomes
 * Objects.Valve01 in namespace index 3, the place Inst holds.
 */
using Instance.MDIS;
using Opc.Ua;
using Namespaces = Instance.MDIS.Namespaces;
using Xunit;

namespace Welbetor.MDIS.Tests
{
    public class NamespaceTests
    {
        [Fact]
        public void InstanceObjectIdResolvesInTheInstanceNamespace()
        {
            NamespaceTable table = new NamespaceTable(Namespaces.OpcUa, Namespaces.MDIS, Namespaces.MDISExt, Namespaces.Inst);

            NodeId id = ExpandedNodeId.ToNodeId(ObjectIds.Valve01, table);

            Assert.Equal(new NodeId(Objects.Valve01, 3), id);
        }
    }
}
