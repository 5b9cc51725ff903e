/*
 * Result holder with an integer Type, a Message and a decimal Id; Id stays 0 unless the
 * three-argument constructor sets it.
 */
namespace UpdateApp.Package.Utility
{
    public class ResultBody
    {
        public int Type { get; set; }
        public string Message { get; set; }
        public decimal Id { get; set; }

        public ResultBody(int type, string message = "")
        {
            Type = type;
            Message = message;
        }

        /// <summary>
        /// A call to new ResultBody(t) binds here rather than to the overload with the optional
        /// message, so Message stays null.
        /// </summary>
        public ResultBody(int type)
        {
            Type = type;
        }

        public ResultBody(int type, decimal id, string message)
        {
            Type = type;
            Id = id;
            Message = message;
        }
    }
}
