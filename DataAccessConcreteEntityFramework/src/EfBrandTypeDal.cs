/*
 * Binds the generic repository base to BrandType over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfBrandTypeDal : EfEntityRepositoryBase<BrandType, Garrodor_V2Context>
    {
    }
}
