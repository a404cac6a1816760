/*
 * User account record: identity and contact fields, email and SMS validation flags, audit and
 * deletion fields, and links to a client and a space. GetUserResponse inherits every field
 * unchanged.
 */
using System;

namespace MicroServicesConnections.MicroServices.User
{
    public class User
    {
        public Guid id { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string phoneSign { get; set; }
        public string phoneNumber { get; set; }
        public string recomendedBy { get; set; }
        public bool emailValidated { get; set; }
        public bool smsValidated { get; set; }
        /// <summary>
        /// birthDay is nullable, unlike createdOn.
        /// </summary>
        public DateTime? birthDay { get; set; }
        public bool ativo { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public bool deleted { get; set; }
        public string deletedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        /// <summary>
        /// clientId and spaceId are non-nullable Guids here, while Ticket.clientId is nullable, so
        /// an unset value shows as Guid.Empty.
        /// </summary>
        public Guid clientId { get; set; }
        public string facebookId { get; set; }
        public bool registryFromApp { get; set; }
        public string language { get; set; }
        public bool alreadyConfirmedInBelrarex { get; set; }
        public string nif { get; set; }
        public string userName { get; set; }
        public string distrito { get; set; }
        public Guid spaceId { get; set; }
        public string resetPasswordCode { get; set; }
    }
}
