/*
 * Pairs a Card string with a Message string; no logic.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class SendSmsCommandInput
    {
        public string Card { get; set; }
        public string Message { get; set; }
    }
}
