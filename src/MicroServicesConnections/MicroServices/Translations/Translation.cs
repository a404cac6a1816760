/*
 * A single translation entry despite the plural class name: a language string, its text, and the
 * multilingualString_Id it belongs to. Service and TipoServico hold lists of it.
 */
namespace MicroServicesConnections.MicroServices.Translations
{
    public class Translations
    {
        public int id{get;set;}
        public string language { get; set; }

        public string text { get; set; }
        public int multilingualString_Id { get; set; }
    }
}
