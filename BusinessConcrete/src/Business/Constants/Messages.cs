/*
 * Holds Turkish user-facing texts that managers put into success and error results. The fields are
 * public static and neither readonly nor const, so any code can reassign one at run time and
 * change the text every later caller returns. AccountDetailManager, AccountDetailViewManager and
 * AccountFavoriteManager use only the add, update and delete success and failure texts; their
 * generic system-error text is written inline in each catch block.
 */
namespace Business.Constants
{
    public static class Messages
    {
        public static string ProductAdded = "Ürün eklendi";
        /// <summary>
        /// Returned when the data layer's Add reports a count of zero.
        /// </summary>
        public static string UnsuccesfullAdd = "Ekleme işlemi yapılamadı.";
        public static string UnsuccesfullUpdate = "Güncelleme işlemi yapılamadı.";
        /// <summary>
        /// Returned both when the record to delete is not found and when Delete reports zero.
        /// </summary>
        public static string UnsuccesfullDelete = "Silme işlemi yapılamadı.";
        /// <summary>
        /// Delete-failed text that also tells the user to make sure a job taken from the job pool
        /// has no details before deleting it.
        /// </summary>
        public static string UnsuccesfullQueDelete = "Silme işlemi yapılamadı. İş havuzundan iş silerken detay içermediğinden emin olunuz.";
        public static string SuccessAdd = "Başarılı bir şekilde eklendi";
        public static string SuccessDelete = "Başarılı bir şekilde silindi";
        public static string SuccessUpdate = "Başarılı bir şekilde güncellendi";
        public static string ProductNameInvalid = "Ürün ismi geçersiz";
        public static string MaintenanceTime = "Sistem bakımda";
        public static string ProductsListed="Ürünler listelendi";
        /// <summary>
        /// The limit of 10 exists only in this text; nothing in this class enforces it.
        /// </summary>
        public static string ProductCountOfCategoryError="Bir kategoride en fazla 10 ürün olabilir";
        public static string ProductNameAlreadyExists="Bu isimde zaten başka bir ürün var";
        public static string CategoryLimitExceded = "Kategori limiti aşıldığı için yeni ürün eklenemiyor";
        public static string AuthorizationDenied = "Yetkiniz yok.";
        /// <summary>
        /// Rejects a second offer by the same user for the same project.
        /// </summary>
        public static string Exists = "Vermiş olduğunuz bir teklif mevcut. Aynı proje için birden fazla teklif veremezsiniz.";
        public static string NotFound = "Bulunamadı";
        public static string StartSuccessfull = "İşlem başlatıldı.";
        public static string EndSuccessfull = "İşlem sona erdirildi.";
        public static string BreakSuccessfull = "İşleme ara verildi.";
        public static string WaitSuccessfull = "İşleme beklemede.";
        public static string StartUnSuccessfull = "İşlem başlatılamadı.";
        public static string EndUnSuccessfull = "İşlem bitirilemedi.";
        public static string BreakUnSuccessfull = "İşleme ara verilemedi.";
        public static string WaitUnSuccessfull = "İşleme bekleme aşamasına geçemedi.";
        public static string OperationNotFound = "İşlem mevcut değil ya da sona erdirilmiş.";
        public static string OperationNotFoundUpdate = "İşlem durum bilgisi güncellenemedi.";
        public static string OperationExists = "İşlem zaten eklenmiş. Aynı işlemden birden fazla ekleyemezsiniz.";
        public static string OperationConfilct = "Aynı anda birden fazla işlem başlatamazsınız.";
        /// <summary>
        /// Explains that only started operations can be ended; paused or waiting work must be
        /// started again first.
        /// </summary>
        public static string StartStatusNotValid = "Başlatılmamış işlemler bitirilemez, arada veya beklemede olan işi başlatıp sonrasında bitirebilirsiniz.";
        public static string StatusNotValid = "Kabul edilmiş bir teklifi silemezsiniz.";
        public static string JobAssignError = "İş atama başarısız. Seçtiğiniz iş uygun olmayabilir ya da  başka bir personele atanmış olabilir.";
        public static string RejectOperationQue = "Tüm işlem için atanmış personeller kaldırıldı.";
        public static string RejectOperationQueError = "Hata: İşlem için atanmış personeller kaldırılamadı.";
        public static string RejectOperationQueDetail = "İşlem detayı için atanmış personel kaldırıldı.";
        public static string RejectOperationQueDetailError = "Hata: İşlem detayı için atanmış personel kaldırılamadı.";
        public static string TransferOperationQueDetail = "İşlem detayı seçtiğiniz personele atandı.";
        public static string TransferOperationQueDetailError = "Hata: İşlem detayı seçtiğiniz personele atanamadı.";
        public static string CustomerExists = "Bu telefon numarasına sahip müşteri mevcut.";
        public static string CustomerVehicleExists = "Bu plakaya sahip araç mevcut.";
        public static string WrongBranch = "Personel ve şube seçimi eşleşmedi. ";
        public static string DetailOnService = "Bir iş devam ederken başka işi başlatamazsınız.";
        public static string OpenJobError = "Size atanmış başka işler mevcut.";
        public static string CancelSuccessfull = "İptal işlemi başarılı bir şekilde gerçekleşti.";
        public static string CancelUnSuccessfull = "İptal işlemi başarısız.";
    }
}
