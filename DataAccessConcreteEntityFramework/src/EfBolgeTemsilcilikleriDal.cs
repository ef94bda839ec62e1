/*
 * Binds the generic repository base to BolgeTemsilcilikleri over Garrodor_V2Context, adding no
 * members.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfBolgeTemsilcilikleriDal : EfEntityRepositoryBase<BolgeTemsilcilikleri, Garrodor_V2Context>
    {
    }
}
