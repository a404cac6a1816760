/*
 * Groups a header update with lists of detail and extra-service operations for one appointment,
 * and defines the response that counts the results. Each DetailOp or ExtraOp selects its action
 * through op and carries an id and/or a payload. The header and both lists start as empty
 * instances, so they are only null if a caller assigns null.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateAppointmentFullRequest
    {
        public Guid marcacaoId { get; set; }
        public string actionUserId { get; set; }
        public UpdateAppointmentHeaderRequest appointment { get; set; } = new UpdateAppointmentHeaderRequest();
        public List<DetailOp> details { get; set; } = new List<DetailOp>();
        public List<ExtraOp> extraServices { get; set; } = new List<ExtraOp>();
    }

    // ======= OPERATIONS =======
    public class DetailOp
    {
        /// <summary>
        /// Which of marcacaoDetalheId, insert or update is used depends on op. Nothing in this
        /// class forces only one of them to be set.
        /// </summary>
        public DetailOpAction op { get; set; }
        public Guid? marcacaoDetalheId { get; set; }
        public InsertAppointmentDetailRequest insert { get; set; }
        public UpdateAppointmentDetailRequest update { get; set; }
    }

    public class ExtraOp
    {
        public DetailOpAction op { get; set; }
        public Guid? linhaId { get; set; }
        public Guid? id { get; set; }
        /// <summary>
        /// ExtraOp has an insert payload but no update payload, and the response likewise counts
        /// only extra inserts and deletes.
        /// </summary>
        public InsertAppointmentExtraServiceRequest insert { get; set; }
    }

    // ======= RES =======
    public class UpdateAppointmentFullResponse
    {
        public Guid marcacaoId { get; set; }

        public int detailsInserted { get; set; }
        public int detailsUpdated { get; set; }
        public int detailsDeleted { get; set; }

        public int extrasInserted { get; set; }
        public int extrasDeleted { get; set; }

        /// <summary>
        /// partialErrors starts as an empty list, so entries can be appended without a null check.
        /// </summary>
        public List<string> partialErrors { get; set; } = new List<string>();
    }
}
