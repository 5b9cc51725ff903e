/*
 * A permission row that holds only its key and the users that reference it; the constructor
 * creates the User set empty.
 */
namespace AlleRia
{
    using System.Collections.Generic;
    
    public partial class UserPermission
    {
        public UserPermission()
        {
            this.User = new HashSet<User>();
        }
    
        public int PK_UserPermission { get; set; }
    
        public virtual ICollection<User> User { get; set; }
    }
}
