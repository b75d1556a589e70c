/*
 * Models a person with length-limited names, a contact list, and two full-name strings computed on
 * each read.
 */
namespace ContactLibrary {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Person {
        public int PersonID { get; set; }
		
		/// <summary>
		/// Names must be 3 to 10 characters when validated; a null name passes these checks.
		/// </summary>
		[MinLength(3)]
		[MaxLength(10)]
		[DisplayName("First name")]
		public string FirstName { get; set; }
		
		[MinLength(3)]
		[MaxLength(10)]
		[DisplayName("Last name")]
		public string LastName { get; set; }

        public virtual List<Contact> Contacts { get; set;}
		
		
       /// <summary>
       /// NotMapped keeps this derived value out of the database mapping.
       /// </summary>
       [NotMapped]
	   [DisplayName("Persos full name")]
	   public string FirstLastName { get {
		   // A missing name leaves no stray space, e.g. "Ann" with no last name.
		   return (FirstName + " " + LastName).Trim();
	   }
	   
	   }
	   
	                [NotMapped]
	                [DisplayName("Persos full name")]
	   				public string LastFirstName { get {
		   // Surname first, so first name Ann and last name Lee give "Lee Ann".
		   return (LastName + " " + FirstName).Trim();
	   } }

    }
}
