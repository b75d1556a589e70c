/*
 * Checks the console program's listing, saving through repositories that share one context,
 * first-name validation on Save, and Person's full-name properties. The database tests use
 * contacts.db, whose rows persist between runs, so each assertion targets only data that this run
 * can single out.
 */
using System;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Reflection;
using ContactLibrary;
using DAL;
using DAL.Repositories;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One class, so that the tests meet contacts.db one at a time.
    /// </summary>
    public class Tests
    {
        [Fact]
        public void ProgramListsSavedPersonWithContactsAndTypes()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Runs ConsoleTestApp's entry point with no arguments while Console.Out is
                // captured; finally restores it even if that throws.
                Assembly.Load("ConsoleTestApp").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            var listing = output.ToString();
            // Earlier runs leave older listings, so only text from the last Jaan Tamm onward is
            // checked; if the name is absent, Substring(-1) throws.
            listing = listing.Substring(listing.LastIndexOf("Nimi: Jaan Tamm"));
            Assert.Contains("Väärtus:+372 5550100" + Environment.NewLine + "Tüüp:phone", listing);
            Assert.Contains("Väärtus:jtamm" + Environment.NewLine + "Tüüp:skype", listing);
        }

        [Fact]
        public void RepositoriesSharingContextSaveTogether()
        {
            var type = Guid.NewGuid().ToString();
            var contact = new Contact { ContactValue = "x", ContactType = new ContactType { ContactTypeValue = type } };
            var context = new DataBaseContext();
            new ContactRepository(context).Add(contact);
            using (var types = new ContactTypeRepository(context))
            {
                // The contact is saved too, since both repositories share the context, and its
                // ContactID is filled in.
                types.Save();
            }
            // A second context reads from the file, not from the first context's tracked objects.
            using (var contacts = new ContactRepository(new DataBaseContext()))
            {
                Assert.Equal(type, contacts.All.Single(c => c.ContactID == contact.ContactID).ContactType.ContactTypeValue);
            }
        }

        [Fact]
        public void SaveRefusesFirstNameShorterThanThree()
        {
            using (var persons = new PersonRepository(new DataBaseContext()))
            {
                persons.Add(new Person { FirstName = "Al" });
                Assert.Throws<DbEntityValidationException>(() => persons.Save());
            }
        }

        [Fact]
        public void FullNamesLeaveNoStraySpace()
        {
            Assert.Equal("Ann Tamm", new Person { FirstName = "Ann", LastName = "Tamm" }.FirstLastName);
            Assert.Equal("Tamm Ann", new Person { FirstName = "Ann", LastName = "Tamm" }.LastFirstName);
            // Without a last name, neither order adds a space.
            Assert.Equal("Ann", new Person { FirstName = "Ann" }.FirstLastName);
            Assert.Equal("Ann", new Person { FirstName = "Ann" }.LastFirstName);
        }
    }
}
