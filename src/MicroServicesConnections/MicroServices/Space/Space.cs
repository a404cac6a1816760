/*
 * Entity classes for a space and for a group of spaces. Both types carry an apiKey, an active
 * flag, creation fields, and deletion recorded as a deleted flag plus deletedOn and deletedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Space
{
    public class Space
    {
        public Guid spaceId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string street { get; set; }
        public string door { get; set; }
        public string location { get; set; }
        public string zipCode { get; set; }
        public string city { get; set; }
        /// <summary>
        /// longitud and latitud are strings, so any numeric parsing falls to the code that reads
        /// them.
        /// </summary>
        public string longitud { get; set; }
        public string latitud { get; set; }
        public string extraLocation { get; set; }
        public string slug { get; set; }
        public bool haveAppointments { get; set; }
        public bool haveOnlineStore { get; set; }
        /// <summary>
        /// Nullable, so a space may exist without a group id; the name differs from spaceGroupId
        /// used in the request and service classes.
        /// </summary>
        public Guid? spacesGroupId { get; set; }
        public string apiKey { get; set; }

        public bool active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }

    /// <summary>
    /// Group record with its own apiKey and survey settings, and the same active and deletion
    /// fields as Space.
    /// </summary>
    public class SpacesGroups
    {
        public Guid spacesGroupsId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string apiKey { get; set; }
        public bool haveSurvey { get; set; }
        /// <summary>
        /// surveyId is nullable and set independently of the haveSurvey flag; no check here keeps
        /// the two consistent.
        /// </summary>
        public Guid? surveyId { get; set; }
        public bool active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }
}
