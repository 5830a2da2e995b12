
namespace BrisaTia.Contracts.Repositories
{
    public interface IEmailValidationDAL
    {
        void ValidateEmailSyntaxAsync(string email);
        void SendEmailValidationCodeAsync(string email, string kraj, string cultureInfo);
        void ValidateEmailAsync(string username, string email);
        bool ValidateEmail(string username, string email);
        void SetEmailValidAsync(string username, string khKod, string email);
    }
}
