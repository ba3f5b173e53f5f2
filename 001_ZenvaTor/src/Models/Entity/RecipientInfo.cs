/*
 * Contact details of one recipient, an email address and a phone number, both plain strings.
 */
namespace ZenvaTor.Models.Entity
{
    public class RecipientInfo
    {
        public string Email { get; set; }      
        public string Phone { get; set; }
    }
}
