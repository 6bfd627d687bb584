/*
 * Declares the empty parameterless constructor of an Entity Framework Core migration.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace CertAdmin.Scheme.Migrations
{
    public partial class MoveMessagesToSection : Migration
    {
        /// <summary>
        /// The base Migration constructor runs implicitly, and nothing else is set up.
        /// </summary>
        public MoveMessagesToSection()
        {
        }
    }
}
