/*
 * Registers the data-access classes in a Ninject kernel, then runs two passes with separately
 * resolved person repositories. The first builds one person with two typed contacts, prints them
 * and stores the person. The second reads every stored person back and prints names, contact
 * values and types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Repositories;
using Ninject;

namespace ConsoleTestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each binding maps an interface to its concrete class. The repositories below are
            // requested by concrete type, which Ninject binds to itself, while these bindings
            // serve interface-typed dependencies.
            IKernel kernel = new StandardKernel();
            kernel.Bind<DAL.Interfaces.IDbContext>().To<DAL.DataBaseContext>();
            kernel.Bind<DAL.Interfaces.IPersonRepository>().To<DAL.Repositories.PersonRepository>();
            kernel.Bind<DAL.Interfaces.IContactRepository>().To<DAL.Repositories.ContactRepository>();
            kernel.Bind<DAL.Interfaces.IContactTypeRepository>().To<DAL.Repositories.ContactTypeRepository>();


            // save
            using (var personRepo = kernel.Get<PersonRepository>())
            {
                var person = new ContactLibrary.Person
                {
                    FirstName = "Jaan",
                    LastName = "Tamm",
                    Contacts = new List<ContactLibrary.Contact>
                    {
                        new ContactLibrary.Contact
                        {
                            ContactValue = "+372 5550100",
                            ContactType = new ContactLibrary.ContactType
                            {
                                ContactTypeValue = "phone",
                            },
                        },
                        new ContactLibrary.Contact
                        {
                            ContactValue = "jtamm",
                            ContactType = new ContactLibrary.ContactType
                            {
                                ContactTypeValue = "skype",
                            },
                        }

                    }
                };
                foreach (var contact in person.Contacts.ToList())
                {
                    Console.WriteLine("Tüüp: " + contact.ContactType.ContactTypeValue + " Väärtus:" + contact.ContactValue);
                }
                // Save is called inside the using block, so the added person goes through it
                // before this repository is disposed.
                personRepo.Add(person);
                personRepo.Save();
            }

            // list 
            using (var personRepo = kernel.Get<PersonRepository>())
            {
                // This repository comes from a second Get, which returns a new instance under
                // Ninject's default transient scope.
                foreach (var person in personRepo.All)
                {
                    Console.WriteLine("Nimi: " + person.FirstName + " " + person.LastName);
                    Console.WriteLine("Kontaktid:");
                    // The name and the contacts header are printed even when Contacts is null;
                    // only the contact loop is skipped.
                    if (person.Contacts == null)
                    {
                        continue;
                    }
                    foreach (var contact in person.Contacts)
                    {
                        Console.WriteLine("Väärtus:" + contact.ContactValue);
                        // A contact without a type still has its value printed; only the type line
                        // is skipped.
                        if (contact.ContactType == null)
                        {
                            continue;
                        }
                        Console.WriteLine("Tüüp:" + contact.ContactType.ContactTypeValue);
                    }
                }
            }
            Console.WriteLine("================ DONE ==============");
        }
    }
}
