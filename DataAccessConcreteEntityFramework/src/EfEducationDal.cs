/*
 * Binds the generic repository base to Education over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfEducationDal : EfEntityRepositoryBase<Education, Garrodor_V2Context>
    {
    }
}
