using System;
using System.Collections.Generic;
namespace JalmeRel.Model
{
    /// <summary>
    /// Medical questions include question -answers and an questions group 
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MedicalQuestions
    {

        /// <summary>
        /// Answers and questSort are not set here; Answers stays null and questSort stays null
        /// until assigned.
        /// </summary>
        public MedicalQuestions() {
            idQuest = 0;
            TxtQuest = string.Empty;
            isRequired = false;
        }


        /// <summary>
        /// ID Properti 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idQuest { get; set; }

        /// <summary>
        /// Question
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string TxtQuest { get; set; }


        /// <summary>
        /// Flag Required
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool isRequired { get; set; }
        

        /// <summary>
        /// Ordering Question 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public decimal? questSort { get; set; }
        
        /// <summary>
        /// Answers
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public List<MedicalAnswers> Answers { get; set; }
    }
}
