/*
 * Pairs a domain string with a DomainRule and the email type that rule applies to.
 */
using ZenvaTor.Models.Enum;

namespace ZenvaTor.Models.Entity
{
    public class BaseDomainRules
    {
        public string Domain { get; set; }
        public DomainRule Rule { get; set; }
        public DomainRulesApplyToEmailType ApplyToEmailType { get; set; }
    }
}
