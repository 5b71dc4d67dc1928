// Stand-in for the Farseer Physics Engine (not served here). The project names these types as fields,
// parameters and property types only; no physics engine is rebuilt and nothing is simulated.
namespace FarseerPhysics.Common
{
    /// <summary>Stand-in: polygon vertices.</summary>
    public class Vertices { }
}

namespace FarseerPhysics.Dynamics
{
    /// <summary>Stand-in: physics world.</summary>
    public class World { }

    /// <summary>Stand-in: rigid body.</summary>
    public class Body { }

    /// <summary>Stand-in: shape attached to a body.</summary>
    public class Fixture { }

    /// <summary>Stand-in: kind of body; the project uses no member of it.</summary>
    public enum BodyType { }
}

namespace FarseerPhysics.Dynamics.Contacts
{
    /// <summary>Stand-in: contact between two fixtures.</summary>
    public class Contact { }
}

namespace FarseerPhysics.Dynamics.Joints
{
    /// <summary>Stand-in: base of joints.</summary>
    public abstract class Joint { }

    /// <summary>Stand-in: weld joint.</summary>
    public class WeldJoint : Joint { }

    /// <summary>Stand-in: mouse joint fixed to a world point.</summary>
    public class FixedMouseJoint : Joint { }
}
