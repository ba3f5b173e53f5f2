/*
 * Pairs a RecipientInfo with a SendMessageAnswer for that recipient.
 */
using ZenvaTor.Models.Answer;

namespace ZenvaTor.Models.Entity
{
    public class RecipientAnswer
    {
        public RecipientInfo Recipient { get; set; }
        public SendMessageAnswer Answer { get; set; }
    }
}
