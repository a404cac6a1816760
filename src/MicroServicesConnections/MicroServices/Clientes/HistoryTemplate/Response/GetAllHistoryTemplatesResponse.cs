/*
 * Adds a long numRowsFinal to every field inherited from HistoryTemplate.
 */
namespace MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.Response
{
    public class GetAllHistoryTemplatesResponse: HistoryTemplate
    {
        public long numRowsFinal { get; set; }
    }
}
