/*
 * Holds a space's booking configuration, SpaceAppointmentConfig, as integers and flags. Next to
 * it, GetSpaceAppointmentConfigQuery carries only a spaceId.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Responses
{
    public class SpaceAppointmentConfig
    {
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        /// <summary>
        /// rdvSliceTime and the other int settings have no range checks here, so zero or negative
        /// values pass through unchanged.
        /// </summary>
        public int rdvSliceTime { get; set; }
        public int permiteMarcarQuantosDiasParaFrente { get; set; }
        public int devolveQuantasSugestoesParaMarcacao { get; set; }
        public int apresentacaoSugestoes { get; set; }
        public bool sugereQualquerUmFuncionario { get; set; }
        public bool groupFuncionarioByGroup { get; set; }
        public bool groupServicesToRdv { get; set; }
        public bool groupServicesBySeccaoToRdv { get; set; }
        public bool workWithRdv { get; set; }
        public bool analisaTemposBarbearias { get; set; }
    }

    public class GetSpaceAppointmentConfigQuery
    {
        public Guid spaceId { get; set; }
    }
}
