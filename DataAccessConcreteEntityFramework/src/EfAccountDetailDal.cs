/*
 * Binds the generic repository base to AccountDetail over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfAccountDetailDal: EfEntityRepositoryBase<AccountDetail, Garrodor_V2Context>
    {
    }
}
