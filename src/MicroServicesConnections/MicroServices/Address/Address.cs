/*
 * Plain mutable data holder with two Guid identifiers and five string fields, all public get/set
 * properties with no validation or behaviour.
 */
using System;

namespace MicroServicesConnections.MicroServices.Address
{
    public class Address
    {
        public Guid moradaId { get; set; }
        public string rua { get; set; }
        public string localidade { get; set; }
        public string cidade { get; set; }
        public string codigoPostal { get; set; }
        public Guid paisesId { get; set; }
        public string Abreviatura { get; set; }
    }
}
