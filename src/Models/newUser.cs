/*
 * Registered user row: sign-in matches email and pwd and puts Id into the session. All four text
 * fields are Required, and email is also checked as an address.
 */
namespace MvcProject.Models
{
    using System.ComponentModel.DataAnnotations;

    public partial class newUser
    {
        public int Id { get; set; }
        [Required(ErrorMessage ="Enter First Name")]
        public string fname { get; set; }
        [Required(ErrorMessage ="Enter Last Name")]
        public string lname { get; set; }
        [Required(ErrorMessage ="Enter Your Email")]
        [EmailAddress]
        public string email { get; set; }
        [Required(ErrorMessage = "Enter Password")]
        public string pwd { get; set; }
       
    }
}
