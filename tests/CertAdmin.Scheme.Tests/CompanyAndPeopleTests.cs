/*
 * Round-trips a company with an address, an employee with a role, a product approval with a
 * control project and a manufactured product, and a certified person linked to the company as a
 * contact. The read-back checks that both person kinds come back as their own types, that the
 * employee's email is normalized, and that the company reaches its addresses, contacts and
 * products through join rows.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class CompanyAndPeopleTests : IDisposable
{
    private readonly TestDatabase database = new();

    public void Dispose() => database.Dispose();

    [Fact]
    public void CompaniesProductsProjectsAndPeopleAreStoredWithTheirLinks()
    {
        using (var context = database.NewContext())
        {
            var company = new Company
            {
                Name = "Byggvare AS",
                Addresses = [new() { Address1 = "Gate 1", City = "Oslo", AddressType = new AddressType { Name = "Post" }, Country = new Country { Name = "Norge" } }],
            };
            var employee = NewEmployee("kari");
            employee.Email = "  Kari.Nordmann@CertBody.Example ";
            employee.EmployeeRoles = [new() { Role = new Role { Name = "Saksbehandler" } }];
            var approval = NewProductApproval("20001");
            approval.Holder = company;
            // The same employee manages the project, so the graph reaches the employee through it.
            approval.ControlProject = new Project { Number = "P100", Name = "Kontroll", ProjectManager = employee };
            // The company is both holder of the approval and manufacturer of the product, still
            // one row.
            approval.Products = [new() { Name = "Takplate", Manufacturers = [new() { Company = company }] }];
            var certified = new CertifiedPerson { FirstName = "Ola", LastName = "Nordmann", Address = "Gate 2", ZipCode = "0001", City = "Oslo" };
            context.AddRange(approval, certified);
            // Added on its own, since no other root points at this contact link.
            context.Add(new CompanyPerson { Company = company, Person = certified, Email = "ola@byggvare.example" });
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            // The expected order puts the employee first, which depends on the last name
            // NewEmployee gives.
            var people = context.People.OrderBy(p => p.LastName).ToList();
            var employee = Assert.IsType<Employee>(people[0]);
            Assert.IsType<CertifiedPerson>(people[1]);
            Assert.Equal("kari.nordmann@certbody.example", employee.NormalizedEmail);
            Assert.Equal("Saksbehandler", context.EmployeeRoles.Include(r => r.Role).Single(r => r.EmployeeId == employee.Id).Role.Name);

            // Single() holds because every reference used the same Company instance.
            var company = context.Companies
                .Include(c => c.Addresses).ThenInclude(a => a.AddressType)
                .Include(c => c.ContactPersons).ThenInclude(p => p.Person)
                .Include(c => c.Products).ThenInclude(p => p.Product)
                .Single();
            // True although the test never sets it.
            Assert.True(company.IsActive);
            Assert.Equal("Post", Assert.Single(company.Addresses).AddressType.Name);
            Assert.Equal("Ola", Assert.Single(company.ContactPersons).Person.FirstName);
            Assert.Equal("Takplate", Assert.Single(company.Products).Product.Name);
            Assert.Equal("kari", context.Projects.Include(p => p.ProjectManager).Single().ProjectManager.UserName);
        }
    }
}
