/*
 * Wraps the auction service's SOAP web API. Each public method packs its arguments into an object
 * array in declared order, hands it with the method's name to Wywolaj, and unpacks the reply array
 * by position. Wywolaj clears the shared Wynik_Operacji flag and calls the inherited Invoke. It
 * turns a SOAP fault into a recorded error plus a null result, which each method maps to 0, null
 * or an empty array. The classes and enums after the client are the XML-serialized request and
 * reply shapes, the marked ones placed in the namespace Ns.
 */
namespace Allemex.Allegro.pl.allegro.webapi {
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Allemex.Allegro.ViewModel;
    
    
    /// <summary>
    /// Klient usługi sieciowej serwisu aukcyjnego (SOAP). Przed każdym wywołaniem zeruje Wynik_Operacji; błąd
    /// serwisu (SOAP fault) zapisuje w Wynik_Operacji i zwraca wartość domyślną.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="serviceBinding", Namespace=serviceService.Ns)]
    public class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every SoapDocumentMethod action is built from this value as Ns + "#" + method name. It
        /// also names the request and response wrappers and every XmlType-marked class below, so
        /// changing it changes every message sent and expected.
        /// </summary>
        public const string Ns = "urn:AllegroWebApi";
        
        public serviceService() {
            // The endpoint address is taken once, at construction, from the settings entry
            // AdresAllegroWebApi. Every call of this instance then goes to that Url.
            this.Url = global::ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["AdresAllegroWebApi"];
        }
        
        /// <summary>
        /// This is the single call path for all web methods. The flag is cleared first so that
        /// Blad_Wystapil, read after a call, reflects only that call. The message and code of an
        /// earlier fault stay stored and are read only through Zwroc_Kod.
        /// </summary>
        private object[] Wywolaj(string methodName, object[] parameters) {
            Wynik_Operacji.Blad_Wystapil = false;
            try {
                // Invoke finds the web method by this name among the methods of this class and
                // matches the array to its parameters position by position. The name must
                // therefore equal the C# method name, and the array must follow the declared
                // parameter order.
                return this.Invoke(methodName, parameters);
            }
            catch (SoapException Wyjatek) {
                // Code.Name is the local part of the fault code's qualified name. Zwroc_Kod later
                // joins it with the message as "code - message".
                Wynik_Operacji.Blad(Wyjatek.Message, Wyjatek.Code.Name);
                // Null signals the public wrappers to return their fallback instead of indexing
                // into the reply.
                return null;
            }
        }
        
        /// <summary>
        /// Because of params, fields may be passed one by one; calling with none sends an empty
        /// array. The method returns the first reply element, or 0 after a SOAP fault.
        /// </summary>
        [SoapDocumentMethodAttribute(Ns + "#doCheckNewAuctionExt", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int doCheckNewAuctionExt(string sessionHandle, params FieldsValue[] fieldsArr) {
            object[] results = this.Wywolaj("doCheckNewAuctionExt", new object[] { sessionHandle, fieldsArr });
            return results == null ? 0 : (int)results[0];
        }
        
        /// <summary>
        /// Only sessionHandle, fieldsArr and itemTemplateCreate are sent; the two out parameters
        /// come back in the reply.
        /// </summary>
        [SoapDocumentMethodAttribute(Ns + "#doNewAuctionExt", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int doNewAuctionExt(string sessionHandle, FieldsValue[] fieldsArr, bool itemTemplateCreate, out int itemId, out System.DateTime itemInfo) {
            object[] results = this.Wywolaj("doNewAuctionExt", new object[] { sessionHandle, fieldsArr, itemTemplateCreate });
            // The reply array holds the return value first and then the out parameters in declared
            // order, so results[1] is itemId and results[2] is itemInfo. After a SOAP fault the
            // outs get 0 and DateTime.MinValue and the method returns 0.
            itemId = results == null ? 0 : (int)results[1];
            itemInfo = results == null ? default(System.DateTime) : (System.DateTime)results[2];
            return results == null ? 0 : (int)results[0];
        }
        
        /// <summary>
        /// This lookup and the two that follow send one error code and return the text reply. They
        /// return null after a SOAP fault, so callers must handle null.
        /// </summary>
        [SoapDocumentMethodAttribute(Ns + "#checkUserAccountError", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string checkUserAccountError(int errorCode) {
            object[] results = this.Wywolaj("checkUserAccountError", new object[] { errorCode });
            return results == null ? null : (string)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#getWarningMessageForCheckError", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string getWarningMessageForCheckError(int errorCode) {
            object[] results = this.Wywolaj("getWarningMessageForCheckError", new object[] { errorCode });
            return results == null ? null : (string)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#getItemStatusError", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string getItemStatusError(int errorCode) {
            object[] results = this.Wywolaj("getItemStatusError", new object[] { errorCode });
            return results == null ? null : (string)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doQuerySysStatus", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int doQuerySysStatus(int sysvar, int countryId, int webapiKey) {
            // The order here is sysvar, countryId, webapiKey, while doQueryAllSysStatus takes
            // countryId first. Each array mirrors its own signature, not a shared order.
            object[] results = this.Wywolaj("doQuerySysStatus", new object[] { sysvar, countryId, webapiKey });
            return results == null ? 0 : (int)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doQueryAllSysStatus", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SysStatusType[] doQueryAllSysStatus(int countryId, int sysvar, int webapiKey) {
            object[] results = this.Wywolaj("doQueryAllSysStatus", new object[] { countryId, sysvar, webapiKey });
            // After a SOAP fault this returns an empty array rather than null, so callers can
            // iterate without a null check. Blad_Wystapil is then the only way to tell a fault
            // from an empty list.
            return results == null ? new SysStatusType[0] : (SysStatusType[])results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetCatsData", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CatsData doGetCatsData(int countryId, int localVersion) {
            object[] results = this.Wywolaj("doGetCatsData", new object[] { countryId, localVersion });
            // A reply whose first element is itself null also yields null here, so a null result
            // alone does not prove a fault; check Blad_Wystapil.
            return results == null ? null : (CatsData)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#getResidenceCountriesList", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CountryInfoStruct[] getResidenceCountriesList() {
            object[] results = this.Wywolaj("getResidenceCountriesList", new object[0]);
            // As with doQueryAllSysStatus, a SOAP fault gives an empty array, not null.
            return results == null ? new CountryInfoStruct[0] : (CountryInfoStruct[])results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#getResidenceStatesList", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public StatesList getResidenceStatesList(int countryId) {
            object[] results = this.Wywolaj("getResidenceStatesList", new object[] { countryId });
            return results == null ? null : (StatesList)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#getShipmentList", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ShipmentList getShipmentList(int countryId, int localVersion, int webapiKey) {
            object[] results = this.Wywolaj("getShipmentList", new object[] { countryId, localVersion, webapiKey });
            return results == null ? null : (ShipmentList)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetSellFormFieldsForCategory", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SellFormFieldsForCategory doGetSellFormFieldsForCategory(string sessionHandle, DoPobraniaPolAukcji[] categoriesArray) {
            object[] results = this.Wywolaj("doGetSellFormFieldsForCategory", new object[] { sessionHandle, categoriesArray });
            return results == null ? null : (SellFormFieldsForCategory)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetItemFieldsForModification", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ItemFieldsForModification doGetItemFieldsForModification(string sessionHandle, DoPobraniaSzablonu_2[] itemsArray) {
            object[] results = this.Wywolaj("doGetItemFieldsForModification", new object[] { sessionHandle, itemsArray });
            return results == null ? null : (ItemFieldsForModification)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetItemsInfo", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ItemsInfo doGetItemsInfo(string sessionHandle, ulong[] itemsIdArray, ItemInfoTypeEnum infoType) {
            // infoType is written as the enum member name; ItemInfoTypeEnum offers only
            // ForModification.
            object[] results = this.Wywolaj("doGetItemsInfo", new object[] { sessionHandle, itemsIdArray, infoType });
            return results == null ? null : (ItemsInfo)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doVerifyItem", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public VerifyItem doVerifyItem(string sessionHandle, string itemDescription) {
            object[] results = this.Wywolaj("doVerifyItem", new object[] { sessionHandle, itemDescription });
            return results == null ? null : (VerifyItem)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doChangeItemStartingTime", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME doChangeItemStartingTime(string sessionHandle, ulong itemId, int changeType, bool endNow, int delay, bool notify) {
            object[] results = this.Wywolaj("doChangeItemStartingTime", new object[] { sessionHandle, itemId, changeType, endNow, delay, notify });
            return results == null ? escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.OK : (escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetSiteJournal2", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SiteJournal doGetSiteJournal2(string sessionHandle, int pageSize, int offset, int kind, int infoType, StatusFilterEnum statusFilter) {
            object[] results = this.Wywolaj("doGetSiteJournal2", new object[] { sessionHandle, pageSize, offset, kind, infoType, statusFilter });
            return results == null ? null : (SiteJournal)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetMyNotSoldItems", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public NotSoldItems doGetMyNotSoldItems(string sessionHandle, bool sortDesc, int offset, int pageSize, FiltrSprzedanych_RodzajOferty kind) {
            // kind uses FiltrSprzedanych_RodzajOferty from the view-model namespace. Having no
            // XmlEnum attributes, it is written as the member name, for example Sold for value 3,
            // not as the number.
            object[] results = this.Wywolaj("doGetMyNotSoldItems", new object[] { sessionHandle, sortDesc, offset, pageSize, kind });
            return results == null ? null : (NotSoldItems)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetMyAccount", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public MyAccount doGetMyAccount(string sessionHandle, int webapiKey) {
            object[] results = this.Wywolaj("doGetMyAccount", new object[] { sessionHandle, webapiKey });
            return results == null ? null : (MyAccount)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetSiteJournalDeals", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SiteJournalDeals doGetSiteJournalDeals(string sessionHandle, long journalStart, bool onlySeller, int pageSize) {
            object[] results = this.Wywolaj("doGetSiteJournalDeals", new object[] { sessionHandle, journalStart, onlySeller, pageSize });
            return results == null ? null : (SiteJournalDeals)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetPostBuyData", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ItemsPostBuyData doGetPostBuyData(string sessionHandle, DoPobraniaDanychKont[] itemsArray) {
            object[] results = this.Wywolaj("doGetPostBuyData", new object[] { sessionHandle, itemsArray });
            return results == null ? null : (ItemsPostBuyData)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetPostBuyDeals", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PostBuyDeals doGetPostBuyDeals(string sessionHandle, long[] itemsIdArray, DealRoleEnum dealRole, DealSortEnum[] sortOptions, PaymentStatusEnum paymentStatus, bool withSurcharges, bool withRefunds, bool withCancelled, bool withArchived, int offset, int limit) {
            // Eleven arguments are sent in declared order. A slip in this array would send values
            // under the wrong element names without a compile error, because every entry is typed
            // object.
            object[] results = this.Wywolaj("doGetPostBuyDeals", new object[] { sessionHandle, itemsIdArray, dealRole, sortOptions, paymentStatus, withSurcharges, withRefunds, withCancelled, withArchived, offset, limit });
            return results == null ? null : (PostBuyDeals)results[0];
        }
        
        [SoapDocumentMethodAttribute(Ns + "#doGetPostBuyFormsData", RequestNamespace=Ns, ResponseNamespace=Ns, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PostBuyFormsData doGetPostBuyFormsData(string sessionHandle, DoPobraniaFormularza[] transactionsArray) {
            object[] results = this.Wywolaj("doGetPostBuyFormsData", new object[] { sessionHandle, transactionsArray });
            return results == null ? null : (PostBuyFormsData)results[0];
        }
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class FieldsValue {
        public int fidValue;
        /// <summary>
        /// The XmlIgnore ...Specified flags follow the XmlSerializer convention. While
        /// fidValueSpecified or fvintValueSpecified is false, which is the default, the matching
        /// element is left out of the request, so setting fidValue alone sends nothing for it. On
        /// reading a reply, the serializer sets a flag to true when its element is present.
        /// </summary>
        [XmlIgnore] public bool fidValueSpecified;
        public int fvintValue;
        [XmlIgnore] public bool fvintValueSpecified;
        public string fvstringValue;
        public string fileValue;
    }
    
    public class DoLogowaniaWersjeKlawiatury {
        public int arrayCountryId;
        public string versionKey;
    }
    
    /// <summary>
    /// DoPobraniaDanychKont, DoPobraniaFormularza and DoPobraniaSzablonu_2 each become one array
    /// element of a request, written as a complex type in Ns with each public field as a child
    /// element.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public class DoPobraniaDanychKont {
        public long itemId;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class DoPobraniaFormularza {
        public long dealTransactionId;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class DoPobraniaSzablonu_2 {
        public long itemId;
        public FieldNameRequestEnum fieldName;
    }
    
    /// <summary>
    /// countryIdSpecified and localVersionSpecified decide whether countryId and localVersion are
    /// sent at all; both start false.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public class DoPobraniaPolAukcji {
        public ulong[] creationForCategoryId;
        [XmlIgnore] public bool cageforProductSpecified;
        public int countryId;
        [XmlIgnore] public bool countryIdSpecified;
        public int localVersion;
        [XmlIgnore] public bool localVersionSpecified;
    }
    
    /// <summary>
    /// XmlSerializer writes and reads enum values by member name, so renaming a member changes the
    /// text on the wire. Several of these enums declare a single member, and a reply carrying any
    /// other name fails deserialization.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public enum FieldNameRequestEnum { Name, Description }
    
    [XmlType(Namespace=serviceService.Ns)]
    public enum DealRoleEnum { Buyer }
    
    [XmlType(Namespace=serviceService.Ns)]
    public enum DealSortEnum { DealIdDesc }
    
    [XmlType(Namespace=serviceService.Ns)]
    public enum PaymentStatusEnum { OnlinePaymentOk }
    
    [XmlType(Namespace=serviceService.Ns)]
    public enum StatusFilterEnum { All }
    
    [XmlType(Namespace=serviceService.Ns)]
    public enum ItemInfoTypeEnum { ForModification }
    
    /// <summary>
    /// OK is the first member and therefore the enum's default value 0. Reply text is matched
    /// against these member names, so they must equal the service's text exactly.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public enum escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME {
        OK,
        ERROR_CHANGE_STARTING_TIME_BID_EXIST,
        ERROR_CHANGE_STARTING_TIME_ENDED_AUCTION,
        ERROR_CHANGE_STARTING_TIME_USER_NOT_AUTH,
        ERROR_CHANGE_STARTING_TIME_WRONG_TYPE_OF_AUCTION,
        ERROR_CHANGE_STARTING_TIME_WRONG_PARAM,
    }
    
    /// <summary>
    /// For these reply shapes, XmlSerializer fills public fields by element name. A field whose
    /// element is missing keeps its default, 0 or null, and unknown elements are skipped.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public class SysStatusType {
        public int fid;
        public string ver;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class CatInfoType {
        public int catId;
        public string catName;
        public int catParent;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class CatsData {
        public CatInfoType[] catsList;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class CountryInfoStruct {
        public int countryId;
        public string countryName;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class StateInfoStruct {
        public int stateId;
        public string stateName;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class StatesList {
        public StateInfoStruct[] states;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ShipmentDataStruct {
        public int shipmentId;
        public string shipmentName;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ShipmentList {
        public ShipmentDataStruct[] shipmentdatalist;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SellFormType {
        public int sellFormId;
        public string sellFormTitle;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SellFormFieldsForCategoryStruct {
        public int categoryId;
        public SellFormType[] sellFormFieldsList;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SellFormFieldsForCategory {
        public SellFormFieldsForCategoryStruct[] cfresults;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemImageList {
        public string imageUrl;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemImagesExt {
        public ItemImageList[] images;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemFieldsForModification {
        public FieldsValue[] fvBeannList;
        public ItemImagesExt itemImagesExt;
    }
    
    /// <summary>
    /// Aukcja_ViewModel copies these five fields; itemPrice stays as text and is not parsed.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemInfoStruct {
        public long itemId;
        public string itemTitle;
        public int itemCategoryId;
        public string itemPrice;
        public bool itemEnded;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemsInfo {
        public ItemInfoStruct[] itemListInfo;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class VerifyItem {
        public string[] lsInformative;
    }
    
    /// <summary>
    /// XmlInclude lets the serializer read and write a SoldItemStruct wherever MyAccountStruct2 is
    /// declared, tagged with xsi:type. SoldItemStruct adds no members, so it carries only itemId
    /// and itemTitle.
    /// </summary>
    [XmlType(Namespace=serviceService.Ns)]
    [XmlInclude(typeof(SoldItemStruct))]
    public class MyAccountStruct2 {
        public long itemId;
        public string itemTitle;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SoldItemStruct : MyAccountStruct2 {
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SiteJournal {
        public SoldItemStruct[] siteJournalArray;
        public int additionalInt;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class NotSoldItemStruct {
        public long itemId;
        public string itemTitle;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class NotSoldItems {
        public int numberOfFinishedItems;
        public NotSoldItemStruct[] notSoldItemsList;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class MyAccountSummaryStruct {
        public int activeAuctionsCount;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class MyAccount {
        public MyAccountSummaryStruct myAccountSummaryStruct;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SiteJournalDealsStruct {
        public long dealEventId;
        public long dealItemId;
        public int dealQuantity;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class SiteJournalDeals {
        public SiteJournalDealsStruct[] siteJournalDealsStructArray;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemPostBuyDataStruct {
        public long itemId;
        public long transactionId;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class ItemsPostBuyData {
        public ItemPostBuyDataStruct[] itemsPostBuyData;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class DealsStruct {
        public long dealId;
        public string itemId;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class PostBuyDeals {
        public DealsStruct[] dealsList;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class PostBuyFormDataStruct {
        public long postBuyFormId;
        public string postBuyFormAmount;
    }
    
    [XmlType(Namespace=serviceService.Ns)]
    public class PostBuyFormsData {
        public PostBuyFormDataStruct[] postBuyForms;
    }
}
