/*
 * Serves Project office members from a semicolon-separated POMembers.csv in the application
 * directory. The factory hands out a new access object, and both service calls go through
 * readMembers, which parses the whole file on every call and filters rows with a predicate. The PO
 * lookup appends to the caller's list and drops RoleLevel, while the query replaces the holder's
 * list and keeps every column.
 */
namespace com.tellenix_systemes.collabdesignaccessimpl
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using com.tellenix_systemes.catjsystem.catjsyreplica;
    using com.tellenix_systemes.catjwsinfra;
    using com.tellenix_systemes.catjwsinfra.catjwsitype;
    using com.tellenix_systemes.collabdesignaccess;
    using com.tellenix_systemes.pprgenericws;
    /// <summary>Hands out the data access service.</summary>
    public class DataAccessFactory
    {
        /// <summary>Returns a new data access service.</summary>
        public static CollabDesignAccessService getAccess()
        {
            return new CollabDesignAccessImpl();
        }
    }

    /// <summary>Data access service over POMembers.csv.</summary>
    public class CollabDesignAccessImpl : CollabDesignAccessService
    {
        /// <summary>Appends the members of the PO, without RoleLevel, to iData.</summary>
        public virtual Status getPOMembersInformation(SessionToken iSessionId, Identifier iUserIdentifier, Replica iData)
        {
            Replica members = readMembers(m => m["PO"] == iUserIdentifier.id);
            // An unknown PO gives a failing Status and leaves iData untouched.
            if (members.Count == 0)
            {
                return new Status(false, "No Project office " + iUserIdentifier.id);
            }
            // Only the freshly parsed dictionaries lose RoleLevel, so the file and later reads
            // still have it.
            members.ForEach(m => m.Remove("RoleLevel"));
            iData.AddRange(members);
            return new Status(true, members.Count + " members");
        }

        /// <summary>Sets oResults to the members that iSelectExpression picks.</summary>
        public virtual Status queryPOMembers(SessionToken iSessionId, SelectExpression iSelectExpression, ReplicaHolder oResults)
        {
            // A row matches only if it has the named column and that value is exactly equal; no
            // match gives an empty list with ok true.
            oResults.value = readMembers(m => m.TryGetValue(iSelectExpression.attribute, out string value) && value == iSelectExpression.value);
            return new Status(true, oResults.value.Count + " members");
        }

        /// <summary>Reads the members of POMembers.csv that match.</summary>
        protected virtual Replica readMembers(Func<Dictionary<string, string>, bool> match)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "POMembers.csv"));
            string[] header = lines[0].Split(';');
            Replica members = new Replica();
            // Each line is zipped with the header, so a short line loses trailing columns and
            // extra fields are dropped. For example, header PO;Login and line Apollo;jdoe give
            // {PO=Apollo, Login=jdoe}.
            members.AddRange(lines.Skip(1).Select(line => header.Zip(line.Split(';')).ToDictionary(p => p.First, p => p.Second)).Where(match));
            return members;
        }
    }
}
