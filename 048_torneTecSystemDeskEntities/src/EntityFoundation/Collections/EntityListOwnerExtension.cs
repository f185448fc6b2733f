namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// The owner of an entity list as the callers ask for it through the contract of 049 (which
    /// cannot name the element classes of this assembly): the element whose list it is, null for
    /// lists without one.
    /// </summary>
    public static class EntityListOwnerExtension
    {
        extension(IEntityList list)
        {
            public Core.BaseElement EntityListOwner
            {
                get
                {
                    IInternalEntityList internalList = list as IInternalEntityList;
                    return internalList != null ? internalList.EntityListOwner : null;
                }
            }
        }
    }
}
