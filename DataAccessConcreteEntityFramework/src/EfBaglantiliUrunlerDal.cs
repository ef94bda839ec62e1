/*
 * Binds the generic repository base to BaglantiliUrunler over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfBaglantiliUrunlerDal : EfEntityRepositoryBase<BaglantiliUrunler, Garrodor_V2Context>
    {
    }
}
