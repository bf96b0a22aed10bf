/*
 * Declares the two Project office member calls, each returning a Status: one takes a PO identifier
 * and a Replica, the other a SelectExpression and a ReplicaHolder.
 */
namespace com.tellenix_systemes.collabdesignmanagepomembersws
{
    using com.tellenix_systemes.catjsystem.catjsyreplica;
    using com.tellenix_systemes.catjwsinfra;
    using com.tellenix_systemes.catjwsinfra.catjwsitype;
    using com.tellenix_systemes.pprgenericws;
    /// <summary>Service to manage the members of Project office.</summary>
    public interface ICollabDesignManagePOMembersService
    {
        Status getPOMembersInformation(SessionToken iSessionId, Identifier iUserIdentifier, Replica iData);

        Status queryPOMembers(SessionToken iSessionId, SelectExpression iSelectExpression, ReplicaHolder oResults);
    }
}
