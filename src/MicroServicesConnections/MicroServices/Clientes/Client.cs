/*
 * Models a client record: identifiers, flags, audit timestamps, an optional address object and
 * history list, and a phone number split into indicativo and telemovel. Two computed properties
 * reshape that phone: TelemovelSemIndicativo strips everything up to the first hyphen in
 * telemovel, and TelemovelComIndicativo builds "indicativo-number" from indicativo and that
 * stripped value. Every reference member starts as null.
 */
using MicroServicesConnections.MicroServices.Address;
using MicroServicesConnections.MicroServices.Clientes.ClientHistory;
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes
{
    public class Client
    {
        public Guid clienteId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid salaoId { get; set; }
        public DateTime? dataNascimento { get; set; }
        public bool sexo { get; set; }
        public bool publicidade { get; set; }
        public Guid? moradaId { get; set; }
        public DateTime createdOn { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public DateTime? deletedOn { get; set; }
        public bool activo { get; set; }
        public int origemRegisto { get; set; }
        public bool isLanroVexRelated { get; set; }
        public List<Guid> clientSpaces { get; set; }

        public string nome { get; set; } = null;
        public string indicativo { get; set; } = null;
        public string telemovel { get; set; } = null;
        /// <summary>
        /// Reads telemovel minus everything up to and including its first hyphen. For
        /// "351-912345678", IndexOf gives 3, State becomes 4, and Substring(4, 9) returns
        /// "912345678". With no hyphen the value comes back whole, "1-2-3" gives "2-3", and null
        /// gives "". The setter stores its value in telemovel unchanged, so a prefix written here
        /// is kept and only hidden on the next read.
        /// </summary>
        public string TelemovelSemIndicativo
        {
            get
            {
                var ret = this.telemovel ?? string.Empty;

                if (!string.IsNullOrEmpty(this.telemovel))
                {
                    if (this.telemovel.Contains("-"))
                    {
                        var State = this.telemovel.IndexOf('-');
                        State++;
                        ret = this.telemovel.Substring(State, this.telemovel.Length - State);
                    }
                }

                return ret;
            }
            set
            {
                this.telemovel = value;
            }
        }
        /// <summary>
        /// With indicativo "351", telemovel "351-912" gives "351-912", and telemovel "44-912" also
        /// gives "351-912", because the stored prefix is dropped. With no indicativo the result is
        /// just "912". With an empty number it is "351-". With neither it is "". A null indicativo
        /// counts as empty.
        /// </summary>
        public string TelemovelComIndicativo
        {
            get
            {
                string ind = this.indicativo ?? string.Empty;
                if (!String.IsNullOrEmpty(ind) && this.TelemovelSemIndicativo.Length > 0)
                    return ind + "-" + this.TelemovelSemIndicativo;
                else if (ind.Length == 0 && this.TelemovelSemIndicativo.Length > 0)
                    return this.TelemovelSemIndicativo;
                else if (ind != null && ind.Length > 0)
                    return ind + "-" + this.TelemovelSemIndicativo;
                else
                    return "";
            }
        }
        public string email { get; set; } = null;
        public string nif { get; set; } = null;
        public Address.Address morada { get; set; } = null;

        public string createdBy { get; set; } = null;
        public string lastModifiedBy { get; set; } = null;
        public string deletedby { get; set; } = null;

        public string notas { get; set; } = null;
        public List<ClientHistory.ClientHistory> clienteHistory { get; set; } = null;
    }
}
