using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;

namespace JalmeRel.Model
{
    /// <summary>
    /// Class Booking information
    /// </summary>
    [Serializable]
    [DataContract]
    public class Booking
    {
        /// <summary>
        /// idArrangement
        ///Arrangement ID
        /// </summary>
        [DataMember]
        public int idArrangement;

        /// <summary>
        /// Person for Arrangement
        /// </summary>
        [DataMember]
        public List<BookingInfo> bookingInfo;
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="bookingInfo"></param>
        public Booking(int id, List<BookingInfo> bookingInfo)
        {
            // The list is stored by reference, not copied; later changes by the caller show
            // through here. A null list is accepted as is.
            this.idArrangement = id;
            this.bookingInfo = bookingInfo;

        }

        #endregion

    }

    /// <summary>
    /// Class for Booking Information
    /// </summary>
    [Serializable]
    [DataContract]
    public class BookingInfo
    {

        /// <summary>
        ///  Booking ID
        /// </summary>
        [DataMember]
        public int idBooking;

        /// <summary>
        /// Person information
        /// </summary>
        [DataMember]
        public PersonInfo personInfo;

        /// <summary>
        /// Consturcstor
        /// </summary>
        /// <param name="idBooking"></param>
        /// <param name="personInfo"></param>
        public BookingInfo(int idBooking, PersonInfo personInfo)
        {
            // Stores the person as given; null is not checked.
            this.idBooking = idBooking;
            this.personInfo = personInfo;
        }
    }

    /// <summary>
    /// Gender and age of one traveller in a booking; the contract has no parameterless constructor,
    /// so callers build it with both values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PersonInfo
    {

        /// <summary>
        /// Gender M-F
        /// </summary>
        [DataMember]
        public string gender;

        [DataMember]
        public int age;

        public PersonInfo(string gender, int age)
        {
            this.gender = gender;
            this.age = age;
        }
    }
}
