/*
 * Plain holder pairing a login with a password, without validation.
 */
namespace GarveNia.Models
{
    public class AllarenUser
    {
        public string Login { get; set; }

        public string Password { get; set; }
    }
}
