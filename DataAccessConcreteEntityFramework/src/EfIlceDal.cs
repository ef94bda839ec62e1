/*
 * Binds the generic repository base to Ilceler over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfIlceDal : EfEntityRepositoryBase<Ilceler, Garrodor_V2Context>
    {        
    }
}
