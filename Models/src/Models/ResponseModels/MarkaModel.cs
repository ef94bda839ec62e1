/*
 * Pairs one Markalar row with a list of Modeller rows.
 */
using Models.Entities;
using System.Collections.Generic;

namespace Models.Models.ResponseModels
{
    public class MarkaModel
    {
        public Markalar Marka { get; set; }
        public List<Modeller> ModelList { get; set; }
    }
}
