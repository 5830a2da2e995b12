/*
 * Three API response outcomes; Success is the zero, default value.
 */
namespace SyroZa.Entities.Enum
{
    public enum ApiResponseStatus
    {
        Success,
        Failed,
        Unknown,
    }
}
