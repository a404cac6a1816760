/*
 * One voucher filter entry for a space, typed by the VouchersSpaceFilterInfoType enum, with an
 * optional int filterType, a list of filter ids, a count numberFiltersExecution and two flags.
 * filtersIds is explicitly initialised to null, so like offerItensNames it stays null unless
 * filled.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Vouchers.Response
{
    public class SpaceFilterInfo
    {
        public Guid vouchersSpaceFilterInfoId { get; set; }
        public bool active { get; set; }
        public Guid voucherId { get; set; }
        public Guid spaceId { get; set; }
        public VouchersSpaceFilterInfoType voucherSpaceFilterInfoType { get; set; }
        public int? filterType { get; set; }
        public List<Guid> filtersIds { get; set; } = null;
        public string offerItensNames { get; set; } // nao vem por defeito (campo n esta na bd)
        public int numberFiltersExecution { get; set; }
        public bool discountInAllTicket { get; set; }
        public bool sameAsUsage { get; set; }
    }
}
