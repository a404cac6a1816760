/*
 * Plain data shapes for countries, with no behaviour: Country holds one record with audit fields,
 * CountrySpace pairs one space id with one country id, and UpdateSpaceCountryListRequest carries a
 * country id with a list of space ids.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Country
{
    public class Country
    {
        public Guid paisesId { get; set; }

        public string nome { get; set; } = null;

        public string abreviatura { get; set; } = null;

        public DateTime createdOn { get; set; }

        public string createdBy { get; set; } = null;

        /// <summary>
        /// Nullable, unlike createdOn, so a record that was never modified can carry no value;
        /// deletedOn follows the same rule.
        /// </summary>
        public DateTime? lastModifiedOn { get; set; } = null;

        public string lastModifiedBy { get; set; } = null;

        public DateTime? deletedOn { get; set; } = null;

        public string deletedBy { get; set; } = null;

        public bool activo { get; set; }

        public string indicativo { get; set; } = null;

        public bool visivel { get; set; }

        /// <summary>
        /// Not initialised, so it is null until assigned.
        /// </summary>
        public List<Guid> countrySpaces { get; set; }
    }

    public class CountrySpace
    {
        public Guid spaceId { get; set; }

        public Guid countryId { get; set; }
    }

    public class UpdateSpaceCountryListRequest
    {
        public Guid countryId { get; set; }

        public List<Guid> spaces { get; set; }
    }
}
