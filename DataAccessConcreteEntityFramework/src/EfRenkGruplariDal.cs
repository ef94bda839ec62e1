/*
 * Binds the generic repository base to RenkGruplari over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfRenkGruplariDal : EfEntityRepositoryBase<RenkGruplari, Garrodor_V2Context>
    {
    }
}
