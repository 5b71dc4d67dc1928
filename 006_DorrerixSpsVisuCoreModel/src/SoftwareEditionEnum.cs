namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Software edition of the main program, numbered like the GRAFCET view's SoftwareEditionEnum.
/// </summary>
public enum SoftwareEditionEnum
{
    Demo = 0,
    Starter = 1,
    Standard = 2,
    Pro = 3,
}
