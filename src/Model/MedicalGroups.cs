/*
 * Holds one named group of medical questions for the client, nesting the MedicalQuestions list so
 * a group serializes together with its questions and their answers.
 */
using System;
using System.Collections.Generic;
namespace JalmeRel.Model
{
    /// <summary>
    /// Medical Quetion Group Class (Client)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MedicalGroups
    {

        /// <summary>
        /// Questions is not assigned here and stays null until a caller sets it.
        /// </summary>
        public MedicalGroups() {
            idQuestGroup = 0;
            NameQuestGroup = string.Empty;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int idQuestGroup { get; set; }


        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string NameQuestGroup { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public List<MedicalQuestions> Questions { get; set; }

    }

}
