/*
 * Binds the generic repository base to Experience over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfExperienceDal : EfEntityRepositoryBase<Experience, Garrodor_V2Context>
    {        
    }
}
