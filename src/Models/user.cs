/*
 * Admin credential row, looked up by username during admin login.
 */
namespace MvcProject.Models
{
    using System.ComponentModel.DataAnnotations;

    public partial class user
    {
        public string username { get; set; }
        public string pwd { get; set; }

    }
}
