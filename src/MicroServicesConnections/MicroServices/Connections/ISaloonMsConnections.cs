/*
 * Declares asynchronous operations on countries, spaces and space groups, and on how countries are
 * linked to spaces. Every method returns a caller-chosen T and takes string-pair headers. All
 * except SearchCountries also take a salon Guid.
 */
using MicroServicesConnections.MicroServices.Country;
using MicroServicesConnections.MicroServices.Country.Request;
using MicroServicesConnections.MicroServices.Search.Request;
using MicroServicesConnections.MicroServices.Space;
using MicroServicesConnections.MicroServices.Space.Request;
using SearchSpacesRequest = MicroServicesConnections.MicroServices.Space.Request.SearchSpacesRequest;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ISaloonMsConnections
    {
        Task<T> GetListSpacesSearch<T>(SearchSpacesRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes the ISO code as a plain string rather than a request model.
        /// </summary>
        Task<T> GetCountryByIsoCode<T>(string isocode, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes only the salon Guid, so that id alone selects the countries returned.
        /// </summary>
        Task<T> GetCountriesBySpaceId<T>(Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> GetCountryById<T>(GetCountryByIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes no salaoId, unlike every other method in this interface.
        /// </summary>
        Task<T> SearchCountries<T>(SearchRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Country.Country and Space.Space are qualified because each type shares its name with its
        /// namespace.
        /// </summary>
        Task<T> CreateCountry<T>(Country.Country model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateCountry<T>(Country.Country model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> AddCountrySpace<T>(CountrySpace model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes a request describing the space's whole country list. AddCountrySpace, by contrast,
        /// takes a single CountrySpace link.
        /// </summary>
        Task<T> UpdateSpaceCountryList<T>(UpdateSpaceCountryListRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        //Space
        Task<T> GetSpaceById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> CreateSpace<T>(Space.Space model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateSpace<T>(Space.Space model, Guid salaoId, List<Tuple<string, string>> headers);

        //SpaceGroup
        Task<T> GetSpaceGroupById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> CreateSpaceGroup<T>(SpacesGroups model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateSpaceGroup<T>(SpacesGroups model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// The salon Guid comes before the space-group Guid here, the reverse of GetSpaceById's
        /// id-then-salaoId order. A positional swap of the two Guids still compiles.
        /// </summary>
        Task<T> GetAppConfigsBySpaceGroupId<T>(Guid salaoId, Guid spacegroupId, List<Tuple<string, string>> headers);
    }
}
