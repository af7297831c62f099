using System;
namespace JalmeRel.Model
{
    /// <summary>
    /// Medical Quetion Answers Class (Client)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MedicalAnswers
    {
        /// <summary>
        /// idQuestNext and ansSort stay null here; a null next question ends the chain after this
        /// answer.
        /// </summary>
        public MedicalAnswers() {
            idAns = 0;
            TxtAns = string.Empty;
            idAnsType = 0;
            nameAnsType = string.Empty;
        }

        /// <summary>
        /// ID Answer
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public  int idAns { get; set; }

        /// <summary>
        /// Answer txt
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string TxtAns { get; set; }

        /// <summary>
        /// Answers Type ID
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public int idAnsType { get; set; }

        /// <summary>
        /// Answer  Type 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string nameAnsType { get; set; }

        /// <summary>
        /// Next Question - May be is Null - No more questions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public int? idQuestNext { get; set; }

        /// <summary>
        ///  Ordering Answer
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public decimal? ansSort { get; set; }

    }


}
