/*
 * A login account with a username, a password string, a full name, a required user type and an
 * optional permission row.
 */
namespace AlleRia
{
    using System;
    
    public partial class User
    {
        public int PK_User { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int FK_UserType { get; set; }
        /// <summary>
        /// FK_UserType is a required int while FK_UserPermission is nullable, so UserPermission can
        /// be null on a loaded user.
        /// </summary>
        public Nullable<int> FK_UserPermission { get; set; }
        public string FullName { get; set; }
    
        public virtual UserPermission UserPermission { get; set; }
        public virtual UserType UserType { get; set; }
    }
}
