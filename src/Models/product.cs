/*
 * Product row; the upload action fills only Name with an image path and leaves Price and uid null.
 */
namespace MvcProject.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public partial class product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Nullable<double> Price { get; set; }
        public string uid { get; set; }
    }
}
