/*
 * Pairs an Id with a Name for one entry of the Vervoersoort list in wsArrangement.
 */
using System;

namespace JalmeRel.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class wsArrangementTransportSort
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
}
