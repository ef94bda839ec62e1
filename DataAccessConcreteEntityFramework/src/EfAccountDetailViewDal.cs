/*
 * Binds the generic repository base to AccountDetailView over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfAccountDetailViewDal : EfEntityRepositoryBase<AccountDetailView, Garrodor_V2Context>
    {
    }
}
