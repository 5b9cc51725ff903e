/*
 * A person type lookup with NameFa and NameEn fields and the people of that type, collected in a
 * set that starts empty.
 */
namespace AlleRia
{
    using System.Collections.Generic;
    
    public partial class PersonType
    {
        public PersonType()
        {
            this.Person = new HashSet<Person>();
        }
    
        public int PK_PersonType { get; set; }
        public string NameFa { get; set; }
        public string NameEn { get; set; }
    
        public virtual ICollection<Person> Person { get; set; }
    }
}
