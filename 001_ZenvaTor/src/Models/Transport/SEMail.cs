using ZenvaTor.Helpers;
using ZenvaTor.Models.Entity;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Transport
{
    [Serializable]
    public class SEMail
    {
        public string Email { get; set; }
        public string Body { get; set; }
        public string URL { get; set; }
        public string Subject { get; set; }
        public string CultureID { get; set; }
        public string Phone { get; set; }
        public SendMethodEnum SendMode { get; set; }
        /// <summary>
        /// New mails go by e-mail only unless SendMode is changed after construction.
        /// </summary>
        public SEMail()
        {
            SendMode = SendMethodEnum.onlyEmail;
        }

		/// <summary>
		/// Si renseigné, cette propriété permet d'ajouter un corps à l'email contenant le lien SesAR et uniquement les fichiers en pièce jointe
		/// </summary>
        public string AttachmentsOnlyBody { get; set; }
    }
}
