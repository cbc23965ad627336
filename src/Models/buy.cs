/*
 * Purchase record: address and contact are Required, which is checked by model validation and by
 * EF on SaveChanges, while div has no rule.
 */
namespace MvcProject.Models
{
    using System.ComponentModel.DataAnnotations;

    public partial class buy
    {
        public int Id { get; set; }
        [Required(ErrorMessage = "Enter Address")]
        public string address { get; set; }
        [Required(ErrorMessage = "Enter Contact")]

        public string contact { get; set; }
        public string div { get; set; }
       

    }
}
