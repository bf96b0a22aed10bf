namespace com.tellenix_systemes.collabdesignmanagepomemberswsimpl
{
    using System;
    using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;
    using SessionToken = com.tellenix_systemes.catjwsinfra.SessionToken;
    using ReplicaHolder = com.tellenix_systemes.catjwsinfra.catjwsitype.ReplicaHolder;
    using Replica = com.tellenix_systemes.catjsystem.catjsyreplica.Replica;
    using CollabDesignAccessService = com.tellenix_systemes.collabdesignaccess.CollabDesignAccessService;
    using DataAccessFactory = com.tellenix_systemes.collabdesignaccessimpl.DataAccessFactory;
    using ICollabDesignManagePOMembersService = com.tellenix_systemes.collabdesignmanagepomembersws.ICollabDesignManagePOMembersService;
    using Identifier = com.tellenix_systemes.pprgenericws.Identifier;
    using SelectExpression = com.tellenix_systemes.pprgenericws.SelectExpression;
    using Status = com.tellenix_systemes.pprgenericws.Status;
    /// <summary>
    /// Service Implementation to manage the members of Project office.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/tellenix_systemes/collabdesignmanagepomembersws/ICollabDesignManagePOMembersService;")]
    public class CollabDesignManagePOMembersWsImpl : ICollabDesignManagePOMembersService
    {
        /// <summary>
        /// API to Get TeamMembers and Observers data on Project and Projecttemplate. 
        /// 
        /// Following information are retrieved for the required PO
        /// o  User Login
        /// o  User FirstName
        /// o  User LastName
        /// o  Role Name
        /// o  Role Type
        /// o  Role Label
        /// o  Assignment Type
        /// </summary>
        /// <param name="iSessionId"> session token </param>
        /// <param name="iUserIdentifier"> the PO identifier</param>
        /// <param name="iData"> the result as a Replica </param>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/tellenix_systemes/catjwsinfra/CATServiceException;")]
        public virtual Status getPOMembersInformation(SessionToken iSessionId, Identifier iUserIdentifier, Replica iData)
        {
            // Fetched per call, as in queryPOMembers, so both operations go through whatever
            // access service the factory hands out at that moment.
            CollabDesignAccessService accessService = DataAccessFactory.getAccess();
            // The result is written into the caller's iData replica; this method only passes back
            // the Status it gets.
            return accessService.getPOMembersInformation(iSessionId, iUserIdentifier, iData);
        }

        /// <summary>
        /// API to query TeamMembers and Observers information on Project and Projecttemplate. 
        /// 
        /// Following information are retrieved for the TeamMembers and Observers
        /// o  User Login
        /// o  User FirstName
        /// o  User LastName
        /// o  Role Name
        /// o  Role Type
        /// o  Role Label
        /// o  Role Level
        /// o  Assignment Type
        /// </summary>
        /// <param name="iSessionId"> session token </param>
        /// <param name="iSelectExpression"> the query options</param>
        /// <param name="oResults"> the result as a Replica </param>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/tellenix_systemes/catjwsinfra/CATServiceException;")]
        public virtual Status queryPOMembers(SessionToken iSessionId, SelectExpression iSelectExpression, ReplicaHolder oResults)
        {
            // Takes the data access service from the factory on each call rather than keeping it
            // in a field, so this class holds no state between requests.
            CollabDesignAccessService accessService = DataAccessFactory.getAccess();
            // The query results come back through the holder oResults, not through the return
            // value; the returned Status only reports the outcome.
            return accessService.queryPOMembers(iSessionId, iSelectExpression, oResults);
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            // ObjectImpl.clone is called first and its result discarded, so any exception it
            // throws, declared here as CloneNotSupportedException, stops the copy before
            // base.MemberwiseClone runs.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Delegates to the J# runtime, so the text follows the Java Object.toString form
            // rather than the .NET default type name.
            return ObjectImpl.jloToString(this);
        }
    }
}
