/*
 * Binds the generic repository base to UrunGruplari over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfUrunGruplariDal : EfEntityRepositoryBase<UrunGruplari, Garrodor_V2Context>
    {
    }
}
