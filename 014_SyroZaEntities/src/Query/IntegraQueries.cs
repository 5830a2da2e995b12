using SyroZa.Entities.Enum;
using SyroZa.Entities.Query;

namespace SyroZa.Entities.Query
{
}
