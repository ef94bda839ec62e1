/*
 * Binds the generic repository base to UserGroup over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfUserGroupDal : EfEntityRepositoryBase<UserGroup, Garrodor_V2Context>
    {
    }
}
