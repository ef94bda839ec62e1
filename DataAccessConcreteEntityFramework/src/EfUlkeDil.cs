/*
 * Binds the generic repository base to UlkeDil over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfUlkeDil : EfEntityRepositoryBase<UlkeDil, Garrodor_V2Context>
    {
    }
}
