/*
 * Data contract carrying a flag and a text value, both serialized as data members.
 */
using System.Runtime.Serialization;

namespace WcfCompute
{
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// Defaults come from field initializers, which deserialization skips.
        /// </summary>
        private bool boolValue=true;

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        private string stringValue="Hello ";

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
