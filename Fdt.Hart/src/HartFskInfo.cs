/*
 * Supplies the HART FSK protocol name and a lazily parsed protocol GUID, and builds bus categories
 * tagged with both.
 */
namespace Fdt.Hart
{

   public sealed class HartFskInfo : HartInfo
   {
       private new const string ProtocolIdString = "98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D";
       public new const string ProtocolName = "HART FSK";
       private static new System.Guid _protocolGUID;

       #region Constructor

       public static System.Guid ProtocolId
       {
           get
           {
               // Guid.Empty marks the not-yet-parsed state, so the string is parsed only on the
               // first read.
               if (_protocolGUID == System.Guid.Empty)
               {
                   _protocolGUID = new System.Guid(ProtocolIdString);
               }

               return _protocolGUID;
           }
       }

       /// <summary>
       /// Returns a new BusCategory for each call, pairing this protocol's ID and name with the
       /// given category.
       /// </summary>
       public static Fdt.BusCategory CreateBusCategory(BusCategory.CategoryType category)
       {
           return new BusCategory(ProtocolId, ProtocolName, category);
       }

       public HartFskInfo()
       {
       }

        #endregion Constructor
   }
}
