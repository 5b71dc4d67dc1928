/*
 * Plain data holders for an OPC UA link to a Grafcet engine: a variable snapshot, and a client
 * bundle with its connection, root node string and browse result.
 */
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA;

public class GrafcetEngineVariable
{
    public string Name { get; set; }
    public object Value { get; set; }
    public Opc.UaFx.OpcValue VarOpcValue { get; set; }
}

public class GrafcetStudioOpcUaClient
{
    public Opc.UaFx.Client.OpcClient OpcClient;

    public string GrafcetEngineRootNodeString;

    public string InstanceName;

    public bool OpcReadErrorNested;

    public OpcUaBrowseResult BrowseResult { get; set; }
}
