/*
 * Key/value pair passed as a callback parameter.
 */
namespace ZenvaTor.Models.Transport
{
    public class CallBackParameter
    {
        
        public string Key { get; set; }
        public string Value { get; set; }

        public CallBackParameter(string key,string value)
        {
            Key = key;
            Value = value;
        }

        public CallBackParameter(){ }


        /// <summary>
        /// Renders as "[key, value]"; a null Key or Value becomes empty in the concatenation, so
        /// Key "a" with Value null gives "[a, ]".
        /// </summary>
        public override string ToString()
        {
            return "[" + Key + ", " + Value + "]";
        }
    }
}
