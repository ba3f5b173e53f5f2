/*
 * RSA key text in XML form and in PEM form.
 */
namespace ZenvaTor.Models.Transport
{
    public class RSAKeys
    {
        public string XmlKey { get; set; }
        public string PEMKey { get; set; }
    }
}
