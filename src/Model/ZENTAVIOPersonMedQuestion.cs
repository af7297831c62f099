using System;

namespace JalmeRel.Model
{
    /// <summary>
    /// PersonMedical Question
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ZENTAVIOPersonMedQuestion
    {
        /// <summary>
        /// ID Medical Answer Type  YES, NO, N\X ; 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int? idAnsType { get; set; }

        /// <summary>
        ///  Id Medical Answer
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public int? idAnswer { get; set; }

        /// <summary>
        /// Text TXT from Medical Question
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string Text { get; set; }

        /// <summary>
        /// Id Medical Question
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public int idQuest { get; set; }

        /// <summary>
        /// Constructor 
        /// </summary>
        public ZENTAVIOPersonMedQuestion()
        {
            // Zero in every id means no question, answer or answer type chosen yet; a saved answer
            // needs non-zero ids.
            idAnsType = 0;
            idAnswer = 0;
            Text = string.Empty;
            idQuest = 0;
        }
    }
}
