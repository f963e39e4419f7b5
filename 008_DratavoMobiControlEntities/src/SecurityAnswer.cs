/*
 * An answer to a security question, kept as a hash and keyed by the question id.
 */
namespace Dratavo.MobiControl.Entities
{
    public class SecurityAnswer
    {
        public int QuestionId { get; set; }
        public byte[] AnswerHash { get; set; }
    }
}
