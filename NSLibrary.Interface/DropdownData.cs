/*
 * Holds the option lists for year, month and day pickers in the NS, AD and BS calendars, plus an
 * NS paksha list, as value and display pairs; every member is virtual for overriding.
 */
namespace NSLibrary.Interface {
    public class DropdownData {
        public virtual DropItem[] NSYears { get; set; }

        public virtual DropItem[] NSMonths { get; set; }

        public virtual DropItem[] NSDays { get; set; }

        public virtual DropItem[] NSPakshas { get; set; }

        public virtual DropItem[] ADYears { get; set; }

        public virtual DropItem[] ADMonths { get; set; }

        public virtual DropItem[] ADDays { get; set; }

        public virtual DropItem[] BSYears { get; set; }

        public virtual DropItem[] BSMonths { get; set; }
        public virtual DropItem[] BSDays { get; set; }
    }
}
