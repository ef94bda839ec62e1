/*
 * Binds the generic repository base to MarkalarTipler over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfMarkalarTiplerDal : EfEntityRepositoryBase<MarkalarTipler, Garrodor_V2Context>
    {
    }
}
