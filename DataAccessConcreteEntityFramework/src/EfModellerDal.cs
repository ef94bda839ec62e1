/*
 * Binds the generic repository base to Modeller over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfModellerDal : EfEntityRepositoryBase<Modeller, Garrodor_V2Context>
    {
    }
}
