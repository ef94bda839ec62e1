/*
 * Binds the generic repository base to AccountsFavoriteProductsView over Garrodor_V2Context,
 * adding no members.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfAccountsFavoriteProductsViewDal : EfEntityRepositoryBase<AccountsFavoriteProductsView, Garrodor_V2Context>
    {
    }
}
