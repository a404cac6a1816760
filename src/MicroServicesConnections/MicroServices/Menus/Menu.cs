/*
 * Models menus at two levels of detail. Menu is the full record, with audit fields, translation
 * lists and three child lists. MenuSpace rows carry a per-space price and display flags.
 * MenuService rows carry order and employee settings. MenuServiceExtra rows are shaped like
 * MenuService but lack order and askEmployee. The Minified types repeat the same ids, prices and
 * flags without the audit fields and translations, and MenuMinified links only to minified
 * children. Children refer back to their menu by menuId and spaceGroupId rather than by object
 * reference.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Services.Seccaoservico;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Menus
{
    /// <summary>
    /// name and description each have their own translations list; the plain strings and the lists
    /// are set independently.
    /// </summary>
    public class Menu
    {
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<Translations.Translations> translationsName { get; set; }
        public List<Translations.Translations> translationsDescription { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool active { get; set; }
        /// <summary>
        /// None of the child lists has an initializer, so each stays null unless assigned.
        /// </summary>
        public List<MenuSpace> spaces { get; set; }
        public List<MenuService> services { get; set; }
        public List<MenuServiceExtra> extras { get; set; }
    }

    public class MenuSpace
    {
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        /// <summary>
        /// A double here, while MenuService and MenuServiceExtra prices are decimal; C# needs an
        /// explicit conversion to combine them in arithmetic.
        /// </summary>
        public double price { get; set; }
        public bool showRdvOnline { get; set; }
        public bool showRdv { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }

    public class MenuService
    {
        public Guid menuServiceId { get; set; }
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid serviceId { get; set; }
        /// <summary>
        /// order exists on MenuService but not on MenuServiceExtra.
        /// </summary>
        public int order { get; set; }
        public bool askEmployee { get; set; }
        public int employeeType { get; set; }
        /// <summary>
        /// Nullable, unlike the other ids, so a row may leave it unset.
        /// </summary>
        public Guid? sameEmployeeOfServiceId { get; set; }
        /// <summary>
        /// price and finalprice are stored side by side; nothing here derives one from the other.
        /// </summary>
        public decimal price { get; set; }
        public decimal finalprice { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }

    /// <summary>
    /// Same fields as MenuService, except that it has its own menuServiceExtraId and lacks order
    /// and askEmployee.
    /// </summary>
    public class MenuServiceExtra
    {
        public Guid menuServiceExtraId { get; set; }
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid serviceId { get; set; }
        public int employeeType { get; set; }
        public Guid? sameEmployeeOfServiceId { get; set; }
        public decimal price { get; set; }
        public decimal finalprice { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }

    /// <summary>
    /// Carries the Menu identity, text and active flag with minified child lists, and has no audit
    /// or translation fields.
    /// </summary>
    public class MenuMinified
    {
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public bool active { get; set; }
        public List<MenuSpaceMinified> spaces { get; set; }
        public List<MenuServiceMinified> services { get; set; }
        public List<MenuServiceExtraMinified> extras { get; set; }
    }

    /// <summary>
    /// MenuSpace without its audit fields.
    /// </summary>
    public class MenuSpaceMinified
    {
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public double price { get; set; }
        public bool showRdvOnline { get; set; }
        public bool showRdv { get; set; }
    }

    /// <summary>
    /// MenuService without its audit fields.
    /// </summary>
    public class MenuServiceMinified
    {
        public Guid menuServiceId { get; set; }
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid serviceId { get; set; }
        public int order { get; set; }
        public bool askEmployee { get; set; }
        public int employeeType { get; set; }
        public Guid? sameEmployeeOfServiceId { get; set; }
        public decimal price { get; set; }
        public decimal finalprice { get; set; }
    }

    /// <summary>
    /// MenuServiceExtra without its audit fields.
    /// </summary>
    public class MenuServiceExtraMinified
    {
        public Guid menuServiceExtraId { get; set; }
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid serviceId { get; set; }
        public int employeeType { get; set; }
        public Guid? sameEmployeeOfServiceId { get; set; }
        public decimal price { get; set; }
        public decimal finalprice { get; set; }
    }
}
