/*
 * Carries the input of a final booking step: a key, the space and client data, a date, and an Rdv
 * that holds the list of services to book. Each FinalStepService names a service and an employee
 * and has its own Inicio and Fim times.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class AddAppointmentFinalStepRequest
    {
        public string apiKey { get; set; }
        public Guid spaceId { get; set; }
        public Guid selectedSpaceId { get; set; }
        public string language { get; set; }
        public Guid Cliente { get; set; }
        public DateTime DataMarcacao { get; set; }
        public string NumeroTelemovel { get; set; }
        public Guid? MktDigitalVoucherId { get; set; }
        public string NomeCliente { get; set; }
        public FinalStepRdv Rdv { get; set; }
    }
    public class FinalStepRdv
    {
        public List<FinalStepService> Servicos { get; set; }
    }
    public class FinalStepService
    {
        public Guid ServicoId { get; set; }
        public Guid FuncionarioId { get; set; }
        public bool PreferenciaFuncionario { get; set; }
        public Guid? MenuId { get; set; }
        /// <summary>
        /// IsMenuService and MenuId are set separately, and nothing here ties one to the other.
        /// </summary>
        public bool IsMenuService { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
    }
}
