using System.Collections.Generic;

namespace ServerMask
{
    /// <summary>
    /// The Content-Security-Policy entries, edited as EditExtList edits a list; the list passed in
    /// is only read.
    /// </summary>
    public class ContSecPolicy : EditExtList
    {
        /// <summary>
        /// The entries, as OK leaves them.
        /// </summary>
        public List<string> consSecList;

        public ContSecPolicy(List<string> policies)
            : base("", new List<string>(policies))
        {
            consSecList = list;
            Text = "Content Security Policy";
        }
    }
}
