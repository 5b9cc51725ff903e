/*
 * A user type lookup with NameFa and NameEn fields and the users of that type, kept in a set that
 * the constructor creates empty.
 */
namespace AlleRia
{
    using System.Collections.Generic;
    
    public partial class UserType
    {
        public UserType()
        {
            this.User = new HashSet<User>();
        }
    
        public int PK_UserType { get; set; }
        public string NameFa { get; set; }
        public string NameEn { get; set; }
    
        public virtual ICollection<User> User { get; set; }
    }
}
