using System.Text;

public class GameItem
{
   //The game item entries contain a pointer to their name and description. Therefore they
   //can be in any order and there can be gaps between item descriptions.
   //This information is used and updated when the game is saved.
   public long descOffset;
   public long nameOffset;
   //When loaded we read maxLen + 1 bytes. The last char should be 0.
   //If the name needs to be changed it will be saved into descBuffer if it fits.
   public byte[] name;
   /// <summary>
   /// Readable form of the name; the raw bytes stay in name for saving.
   /// </summary>
   public string displayName;
   public StringBuilder desc;
   /// <summary>
   /// Length of the current description, kept apart from maxLen so saving can tell whether the text
   /// still fits its slot.
   /// </summary>
   public int descLen;
   public int maxLen;
   /// <summary>
   /// Set on edit so only changed entries need rewriting.
   /// </summary>
   public bool isDirty;       //if description or stats modified
}
