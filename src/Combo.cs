/// <summary>
/// Holds two names, a monster name and a description string built from them, filled in by one of
/// several init methods that differ only in how descr is put together. Each init method stores its
/// three arguments in nom1, nom2 and nomMonstre, then sets descr by joining a MSG lookup, a fixed
/// literal and a second MSG lookup whose key is nomMonstre plus a suffix. Calling another init
/// method later overwrites all four fields.
/// </summary>
public class Combo {
	public string nom1;
	public string nom2;
	public string descr;
	/// <summary>
	/// Every init method sets this before descr, because each descr expression reads this field
	/// rather than the parameter.
	/// </summary>
	public string nomMonstre;
	public void initVariante1(string NOM1, string NOM2, string NOM_MONSTRE){
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// If NOM_MONSTRE is null, C# string concatenation treats it as empty, so the key passed to
		// MSG is just the suffix.
		descr = MSG.__BB_OBFUSCATOR_97("_Alpha")+") - need to avoid contact to ensure the survival of the universe..."+MSG.__BB_OBFUSCATOR_107(nomMonstre+"symbole_franz");
	}
	/// <summary>
	/// Leaves all four fields null until an init method runs.
	/// </summary>
	public Combo () {
	}
	public void initVariante2(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_13("]")+ "{0:00}:{1:00}:<size=50>{2:00}</size>"+MSG.__BB_OBFUSCATOR_12(nomMonstre+"x"); 
	} 
	public void initVariante3(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_70("Worker ")+"<color="+MSG.__BB_OBFUSCATOR_12(nomMonstre+"FinalPass"); 
	} 
	public void initVariante4(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_100("keyboardInput_Down")+"SomeCoroutine"+MSG.getName(nomMonstre+"usemtl "); 
	} 
	public void initVariante5(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_97("_Distortion")+"ShineEffect"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"_"); 
	} 
	public void initVariante6(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_97("green_1")+"obj_ElevatorPos0"+MSG.__BB_OBFUSCATOR_12(nomMonstre+"_Value3"); 
	} 
	public void initVariante7(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_13("_Value2")+"Shaders/Dissolve/SpriteColorDissolveBorderColorDodge"+MSG.__BB_OBFUSCATOR_114(nomMonstre+".. modification - new seconds..************** actual time destination : "); 
	} 
	public void init(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		// For a monster named "Slime", the key looked up is "SlimePluriel", and a single space
		// separates the two MSG results; the other variants put a fixed literal there instead.
		descr= MSG.getWord("comboDegats")+" "+MSG.getName(nomMonstre+"Pluriel"); 
	} 
	public void initVariante8(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_100("indispoCond")+"_Distortion"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"init"); 
	} 
	public void initVariante9(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_13(" ")+"matAelitaBlocAnm"+MSG.getName(nomMonstre+" ( "); 
	} 
	public void initVariante10(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.__BB_OBFUSCATOR_70("BitmapContent/Spritesheet/help_backgrounds")+"Show Camera Target"+MSG.__BB_OBFUSCATOR_12(nomMonstre+"Vertical"); 
	} 
	public void initVariante11(string NOM1, string NOM2, string NOM_MONSTRE){ 
		nom1=NOM1; 
		nom2=NOM2; 
		nomMonstre=NOM_MONSTRE; 
		descr = MSG.getWord("chargerValuesFromXML")+"previewItemContainer"+MSG.__BB_OBFUSCATOR_69(nomMonstre+" graph types are avaliable"); 
	} 
}
