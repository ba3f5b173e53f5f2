// Part of the stand-in for the remote JalvaVex service: the sensitive-text word and pattern lists, served from
// standin.json.
using System;
using System.Linq;
using ZenvaTor.JalvaVex;

namespace JalvaVexStandIn
{
    public partial class Service0217
    {
        public Thesaurus[] GetThesaurusList() => config.Thesaurus.ToArray();

        /// <summary>
        /// The patterns to the signed-in caller, only those with an id and a content.
        /// </summary>
        public GetSEAndBusinessSensitiveTextPatternsListAnswer GetSEAndBusinessSensitiveTextPatternsList(GetSEAndBusinessSensitiveTextPatternsListArgs args)
        {
            Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out _);
            return new GetSEAndBusinessSensitiveTextPatternsListAnswer()
            {
                Status = 200,
                SEAndBusinessSensitiveTextPatternsList = config.Patterns.Where(p => p.ID != Guid.Empty && !string.IsNullOrEmpty(p.Content)).ToArray()
            };
        }
    }
}
