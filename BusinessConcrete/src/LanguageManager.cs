/*
 * Reads country-language rows and adds display names for each row's ten language codes. GetAll
 * copies every row from EfUlkeDil into a UlkeDilEx and looks up each code in a fixed code-to-name
 * map held by the instance. It returns the new list in a success result. An exception anywhere in
 * the read or the copy is logged under Language/GetAll and replaced by an error result with a
 * fixed message.
 */
using Business.Concrete;
using Business.Constants;
using Models.Entities;
using System;
using System.Collections.Generic;
using Core.Utilities.Logger;
using Core.Utilities.Results;
using DataAccess.Concrete.EntityFramework;

namespace Business.Concrete
{
    public class LanguageManager
    {
        /// <summary>
        /// Public, so code outside the class can call the data-access object directly.
        /// </summary>
        public EfUlkeDil _dal = new EfUlkeDil();
        /// <summary>
        /// Keys are upper-case two-letter codes and the default comparer is case-sensitive. So "TR"
        /// yields "Türkçe", while "tr" finds no entry and yields an empty name. Only these six
        /// codes have names.
        /// </summary>
        private Dictionary<string,string> dilBilgileri = new Dictionary<string, string>() { { "EN", "İngilizce" }, { "RU", "Rusça" }, { "SA", "Arapça" }, { "MK", "Makedonca" }, { "NL", "Flemenkçe" }, { "TR", "Türkçe" } };
        public IDataResult<List<UlkeDilEx>> GetAll()
        {
            try
            {
                List<UlkeDil> cl = _dal.GetAll();
                if (cl != null)
                {
                    List<UlkeDilEx> dilListe = new List<UlkeDilEx>();
                    // The ?? "" guard is needed because a Dictionary lookup with a null key throws
                    // ArgumentNullException. Without it, a single missing code would send the
                    // whole call to the catch block.
                    foreach (UlkeDil item in cl)
                    {
                        // Every field is copied unchanged. Each DilNAdi holds the mapped name, or
                        // an empty string when the code is null or not in the map.
                        UlkeDilEx dilEx = new UlkeDilEx()
                        {
                            id = item.id,
                            Adi = item.Adi,
                            Aktif = item.Aktif,
                            Dil1 = item.Dil1,
                            Dil10 = item.Dil10,
                            Dil2 = item.Dil2,
                            Dil3 = item.Dil3,
                            Dil4 = item.Dil4,
                            Dil5 = item.Dil5,
                            Dil6 = item.Dil6,
                            Dil7 = item.Dil7,
                            Dil8 = item.Dil8,
                            Dil9 = item.Dil9,
                            Dil1Adi = dilBilgileri.GetValueOrDefault(item.Dil1 ?? "", ""),
                            Dil2Adi = dilBilgileri.GetValueOrDefault(item.Dil2 ?? "", ""),
                            Dil3Adi = dilBilgileri.GetValueOrDefault(item.Dil3 ?? "", ""),
                            Dil4Adi = dilBilgileri.GetValueOrDefault(item.Dil4 ?? "", ""),
                            Dil5Adi = dilBilgileri.GetValueOrDefault(item.Dil5 ?? "", ""),
                            Dil6Adi = dilBilgileri.GetValueOrDefault(item.Dil6 ?? "", ""),
                            Dil7Adi = dilBilgileri.GetValueOrDefault(item.Dil7 ?? "", ""),
                            Dil8Adi = dilBilgileri.GetValueOrDefault(item.Dil8 ?? "", ""),
                            Dil9Adi = dilBilgileri.GetValueOrDefault(item.Dil9 ?? "", ""),
                            Dil10Adi = dilBilgileri.GetValueOrDefault(item.Dil10 ?? "", ""),
                        };
                        dilListe.Add(dilEx);
                    }
                    // The result list keeps the order of the rows returned by the data-access
                    // call.
                    return new SuccessDataResult<List<UlkeDilEx>>(dilListe);
                }
                else
                {
                    return new ErrorDataResult<List<UlkeDilEx>>("Dil bilgisi bulunamadı.");
                }
            }
            catch (Exception ex)
            {
                LogHelper.doLog("Language/GetAll" + ex.ToString());
                return new ErrorDataResult<List<UlkeDilEx>>("Sistem kaynaklı bir hata meydana geldi.");
            }
        }
    }
}
