/*
 * Checks the web service class against the POMembers.csv data. A PO lookup yields that PO's
 * members in file order without RoleLevel. An unknown PO fails and adds nothing. A Login query
 * spans several POs. The object keeps the Java-style ToString and refuses cloning.
 */
#:package xunit.v3@3.2.2
#:project ../src/Backend.csproj
using com.tellenix_systemes.catjsystem.catjsyreplica;
using com.tellenix_systemes.catjwsinfra;
using com.tellenix_systemes.catjwsinfra.catjwsitype;
using com.tellenix_systemes.collabdesignmanagepomemberswsimpl;
using com.tellenix_systemes.pprgenericws;
using Xunit;

public class ServiceTests
{
    CollabDesignManagePOMembersWsImpl service = new CollabDesignManagePOMembersWsImpl();

    [Fact]
    public void getPOMembersInformation_gives_the_members_of_one_PO()
    {
        Replica data = new Replica();
        Assert.Equal(new Status(true, "2 members"), service.getPOMembersInformation(new SessionToken(), new Identifier("Apollo"), data));
        Assert.Equal(["Apollo:jdoe", "Apollo:bking"], data.Select(m => m["PO"] + ":" + m["Login"]));
        Assert.DoesNotContain(data, m => m.ContainsKey("RoleLevel"));
        // The list is cleared so the empty check below shows that the failing call added nothing.
        data.Clear();
        Status status = service.getPOMembersInformation(new SessionToken(), new Identifier("Nowhere"), data);
        Assert.False(status.ok);
        Assert.Contains("Nowhere", status.message);
        Assert.Empty(data);
    }

    [Fact]
    public void queryPOMembers_picks_members_across_POs()
    {
        ReplicaHolder results = new ReplicaHolder();
        Assert.Equal(new Status(true, "2 members"), service.queryPOMembers(new SessionToken(), new SelectExpression("Login", "jdoe"), results));
        // Query results keep RoleLevel, unlike the PO lookup, so jdoe's level in each PO can be
        // read.
        Assert.Equal(["Apollo:1", "Gemini:2"], results.value.Select(m => m["PO"] + ":" + m["RoleLevel"]));
    }

    [Fact]
    public void ToString_has_the_Java_form_and_MemberwiseClone_is_refused()
    {
        Assert.Equal("com.tellenix_systemes.collabdesignmanagepomemberswsimpl.CollabDesignManagePOMembersWsImpl@" + service.GetHashCode().ToString("x"), service.ToString());
        // The class is expected to refuse MemberwiseClone with the Java exception type instead of
        // returning a copy.
        Assert.Throws<java.lang.CloneNotSupportedException>(() => service.MemberwiseClone());
    }
}
