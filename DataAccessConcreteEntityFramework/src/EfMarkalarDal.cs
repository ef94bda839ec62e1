/*
 * Binds the generic repository base to Markalar over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfMarkalarDal : EfEntityRepositoryBase<Markalar, Garrodor_V2Context>
    {
    }
}
