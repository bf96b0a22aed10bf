namespace com.tellenix_systemes.collabdesignaccess
{
    using com.tellenix_systemes.collabdesignmanagepomembersws;
    /// <summary>Data access service for the members of Project office.</summary>
    public interface CollabDesignAccessService : ICollabDesignManagePOMembersService
    {
    }
}
