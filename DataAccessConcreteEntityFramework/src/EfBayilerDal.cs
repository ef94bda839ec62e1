/*
 * Binds the generic repository base to Bayiler over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfBayilerDal : EfEntityRepositoryBase<Bayiler, Garrodor_V2Context>
    {        
    }
}
