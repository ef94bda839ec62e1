/*
 * Binds the generic repository base to Sistem over Garrodor_V2Context, adding nothing.
 */
using Core.DataAccess.EntityFramework;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    public class EfSistemDal : EfEntityRepositoryBase<Sistem, Garrodor_V2Context>
    {
    }
}
