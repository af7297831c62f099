/*
 * Carries one person's details together with that person's medical answers as a single serialized
 * data contract.
 */
using System;
using System.Collections.Generic;

namespace JalmeRel.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]

    public class AllPersonZENTAVIOData
        
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public ZENTAVIOPersonData PersonData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public List<ZENTAVIOPersonMedQuestion> MedQuestions { get; set; }

        public AllPersonZENTAVIOData()
        {
            // Both members start non-null, so callers can set fields or add answers without
            // checking for null first.
            PersonData = new ZENTAVIOPersonData();
            MedQuestions = new List<ZENTAVIOPersonMedQuestion>();

        }

    }

}
