namespace ZenvaTor.Models.Entity
{
    /// <summary>
    /// Base of the contact rows sent on import.
    /// </summary>
    public class ContactInfo
    {
    }
}
