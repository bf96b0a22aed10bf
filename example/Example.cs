// Plays the web service host: calls the service with the arguments and prints the answer.
#:project ../src/Backend.csproj
using com.tellenix_systemes.catjsystem.catjsyreplica;
using com.tellenix_systemes.catjwsinfra;
using com.tellenix_systemes.catjwsinfra.catjwsitype;
using com.tellenix_systemes.collabdesignmanagepomemberswsimpl;
using com.tellenix_systemes.pprgenericws;

// The one-argument path fills this same Replica in place, while the query path replaces
// holder.value, so the loop below reads the result either way.
CollabDesignManagePOMembersWsImpl service = new CollabDesignManagePOMembersWsImpl();
ReplicaHolder holder = new ReplicaHolder { value = new Replica() };
// One argument names a Project office; two give an attribute name and the value to match.
Status status = args.Length == 1
    ? service.getPOMembersInformation(new SessionToken(), new Identifier(args[0]), holder.value)
    : service.queryPOMembers(new SessionToken(), new SelectExpression(args[0], args[1]), holder);
Console.WriteLine(status.message);
foreach (Dictionary<string, string> member in holder.value)
{
    Console.WriteLine(string.Join(", ", member.Select(p => p.Key + "=" + p.Value)));
}
