/*
 * Holds a string value together with a string naming its object type.
 */
namespace ZenvaTor.Models.Entity
{
    public class BaseSECryptedObject
    {
        public string Value { get; set; }
        public string ObjectType { get; set; }
    }
}
