/*
 * Binds the generic repository base to Iller over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfIlDal : EfEntityRepositoryBase<Iller, Garrodor_V2Context>
    {
    }
}
