// Stand-in for the web services platform types, which no registry serves; its sign-in is not rebuilt.
namespace com.tellenix_systemes.catjwsinfra
{
    public class SessionToken
    {
    }
}

namespace com.tellenix_systemes.catjwsinfra.catjwsitype
{
    public class ReplicaHolder
    {
        public catjsystem.catjsyreplica.Replica value;
    }
}

namespace com.tellenix_systemes.catjsystem.catjsyreplica
{
    public class Replica : System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>
    {
    }
}

namespace com.tellenix_systemes.pprgenericws
{
    public record Identifier(string id);
    public record SelectExpression(string attribute, string value);
    public record Status(bool ok, string message);
}
