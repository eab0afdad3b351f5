/*
 * Unity menu button that reports its lifecycle and pointer events to MenuBase.MenuButtonAction as
 * Init, Enter or Click, and lets MenuBase call back into setText or actionB to draw it. On Enter,
 * setText only updates the shared description through MenuBase.SetDescription. For the other
 * actions it fills the label and, for ButtonItem and ButtonBloc, picks colours from the
 * MenuBase.Instance palette and a level sprite from the LevelPreference. An empty word hides the
 * object, except for a ButtonItem in inventory mode. actionB raises the level on Click before
 * redrawing, so the new value is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuButton : MonoBehaviour {
        /// <summary>
        /// Both Awake and OnEnable send Init, so an object that is active when it loads gets Init
        /// twice in a row.
        /// </summary>
        void Awake(){
                MenuBase.MenuButtonAction(this,BtnLineAction.Init);
        }
        void OnEnable () {
                // Enabling the object refreshes the button, so it shows the current mode's text
                // each time it reappears.
                MenuBase.MenuButtonAction(this,BtnLineAction.Init);
        }

        [HideInInspector]
        public Text texte;
        /// <summary>
        /// Overwritten in initFirst from the object's name.
        /// </summary>
        public int id;

        [HideInInspector]
        public Button bt;

        public Image underline;

        public virtual void initFirst(){
                // Drops the first four characters of the name and parses the rest, e.g. "Line12"
                // gives 12. A non-numeric rest sets id to 0, and a name shorter than four
                // characters throws.
                int.TryParse (name.Substring (4),out id);
                texte.text = string.Empty;
                // Unity's bool conversion of a component is false for an unassigned or destroyed
                // Button, so this skips a missing one.
                if (bt) {
                        bt.interactable = true;
                }
                // The underline starts hidden and only SetUnderline shows it again.
                if (underline) {
                        (underline as Behaviour).enabled=false;
                }
        }
        public virtual void initVariantA(){
        }
        public virtual void initVariantB(){
        }
        public virtual void initVariantC(){
        }
        public virtual void initVariantD(){
        }
        public virtual void initVariantE(){
        }
        public virtual void initVariantF(){
        }
        public virtual void initVariantG(){
        }
        public virtual void initVariantH(){
        }
        public virtual void __BB_OBFUSCATOR_1(){
        }
        public virtual void __BB_OBFUSCATOR_5(){
        }
        public virtual void __BB_OBFUSCATOR_7(){
        }
        public virtual void __BB_OBFUSCATOR_8(){
        }
        public virtual void __BB_OBFUSCATOR_10(){
        }
        public virtual void __BB_OBFUSCATOR_13(){
        }
        public virtual void __BB_OBFUSCATOR_15(){
        }
        public virtual void __BB_OBFUSCATOR_17(){
        }
        public virtual void __BB_OBFUSCATOR_18(){
        }
        public virtual void __BB_OBFUSCATOR_19(){
        }
        public virtual void __BB_OBFUSCATOR_20(){
        }
        public virtual void __BB_OBFUSCATOR_22(){
        }
        public void BackOnBaseDESCR(){
                MenuBase.BackOnBaseDESCR ();
        }
        public void initDisable(){
                // Unlike initFirst, this does not check bt, so bt must be assigned.
                bt.interactable = true;
        }

        /// <summary>
        /// Clears and hides the button first. The Init that follows can show it again if setText
        /// receives a non-empty word.
        /// </summary>
        public void initialiser(){
                texte.text = string.Empty;
                if (bt) {
                        bt.interactable = true;
                }
                if (gameObject.activeSelf) {
                        gameObject.SetActive(false);
                }
                MenuBase.MenuButtonAction(this,BtnLineAction.Init);
        }

        public void setOnOff(){
                // setText reads interactable to grey out ButtonItem and ButtonBloc visuals, so
                // call setText again afterwards to refresh their colours.
                bt.interactable = false;
        }
        public void setToOn(){
                bt.interactable = true;
        }


        public void OnPointerClick (){
                MenuBase.MenuButtonAction(this,BtnLineAction.Click);
        }
        public void setText(BtnLineAction blAction,string wordToTranslate="",string translatedValue="",bool translateFirstWord=true ,bool hasDescription=false,string replaceDescription="",LevelPreference original_Level=null){
                if (blAction == BtnLineAction.Enter) {
                        // Inside this branch the second argument always evaluates to false, since
                        // bt is null or not interactable.
                        if( bt == null || bt.interactable==false){
                                MenuBase.SetDescription("",bt != null && bt.interactable);
                                return;
                        }
                        // Without hasDescription, Enter leaves the current description as it is.
                        if(hasDescription){
                                if(replaceDescription!=string.Empty){
                                        MenuBase.SetDescription(replaceDescription, bt.interactable);
                                }else{

                                        // The key is the word with "DESCR" appended, e.g. "X"
                                        // becomes "XDESCR".
                                        MenuBase.SetDescription(wordToTranslate+"DESCR", bt.interactable);
                                }
                        }

                }else{
                        // An empty word hides the button and stops here. The exception keeps an
                        // inventory ButtonItem visible so it can be drawn with an empty label.
                        if( wordToTranslate == string.Empty
                           && !(GetType()==typeof(ButtonItem) && MenuBase.currentMenuMode == MenuBaseModes.inventory )){
                                texte.text=string.Empty;
                                if(gameObject.activeSelf){
                                        gameObject.SetActive(false);
                                }
                                return;
                        }else{
                                if(!gameObject.activeSelf){
                                        gameObject.SetActive(true);
                                }
                        }

                        // These checks compare exact types, so a subclass of ButtonLine,
                        // ButtonItem or ButtonBloc matches none of them and only gets shown or
                        // hidden.
                        if( this.GetType()== typeof(ButtonLine)){
                                string suffixeValue="_";
                                if(translatedValue!=string.Empty){
                                        // With a translated word "Sound" and value "On", the label
                                        // becomes "Sound: On_". With an empty value it becomes
                                        // "Sound_".
                                        suffixeValue=": "+translatedValue +"_";
                                }

                                if(translateFirstWord){

                                        texte.text=MSG.getWord(wordToTranslate)+suffixeValue;
                                }else{
                                        texte.text=wordToTranslate+suffixeValue;
                                }

                        }



                        if( this.GetType()== typeof(ButtonItem)){
                                ButtonItem thisItem=this as ButtonItem;
                                if(translateFirstWord){
                                        texte.text=MSG.getWord(wordToTranslate);
                                }else{
                                        texte.text=wordToTranslate;
                                }

                                // setVisual runs before the colours are set, and the interactable
                                // state then picks between grey, desaturated visuals and green and
                                // blue ones.
                                thisItem.setVisual ();



                                if( bt == null || bt.interactable==false){
                                        thisItem.baseCouleur.color =MenuBase.Instance.menuItemAlpha;
                                        thisItem.texte.color =MenuBase.Instance.menuBlocTextColorGrey;
                                        thisItem.visualColor._Saturation=0f;
                                }else{
                                        thisItem.baseCouleur.color =MenuBase.Instance.menuBlocItemColorGreen;
                                        thisItem.texte.color =MenuBase.Instance.menuBlocTextColorBlue;
                                        thisItem.visualColor._Saturation=1f;
                                }




                        }

                        if( this.GetType()== typeof(ButtonBloc)){
                                ButtonBloc thisItem=this as ButtonBloc;
                                if(translateFirstWord){
                                        texte.text=MSG.getWord(wordToTranslate);
                                }else{
                                        texte.text=wordToTranslate;
                                }

                                thisItem.setVisual (wordToTranslate);



                                if( bt == null || bt.interactable==false){
                                        thisItem.baseCouleur.color =MenuBase.Instance.menuBlocGrey;
                                        thisItem.texte.color =MenuBase.Instance.menuBlocTextColorGrey;
					thisItem.visualColor._Saturation=0f;
                                }else{
                                        // original_Level is dereferenced here and again below, so
                                        // every ButtonBloc call needs a non-null level. A current
                                        // value of 0 is drawn in red.
                                        if(original_Level.currentValue==0){
                                                thisItem.baseCouleur.color =MenuBase.Instance.menuBlocRed;
                                                thisItem.texte.color =MenuBase.Instance.menuBlocTextColorRed;
                                        }else{
                                                thisItem.baseCouleur.color =MenuBase.Instance.menuBlocBlue;
                                                thisItem.texte.color =MenuBase.Instance.menuBlocTextColorBlue;
                                        }

                                        thisItem.visualColor._Saturation=1f;
                                }
                                // A level whose maxValue is 1 uses the on/off sprite. Otherwise,
                                // with no none value the index is shifted up by one: currentValue
                                // 0 loads "blocMenu_level1", while with hasNoneValue it loads
                                // "blocMenu_level0".
                                if(original_Level.maxValue==1){
                                        thisItem.level.sprite = SpriteSheet.getByName (MenuBase.blocMenuBase_sp, "blocMenu_levelonoff" + original_Level.currentValue);
                                }else{
						if(original_Level.hasNoneValue){
								thisItem.level.sprite = SpriteSheet.getByName (MenuBase.blocMenuBase_sp, "blocMenu_level" + original_Level.currentValue);

						}else{
								thisItem.level.sprite = SpriteSheet.getByName (MenuBase.blocMenuBase_sp, "blocMenu_level" + (original_Level.currentValue+1));
						}
                                }

                        }


                }
        }
        public void OnPointerEnter(){
                MenuBase.MenuButtonAction(this,BtnLineAction.Enter);
        }
        public void OnPointerExit(){
                // Leaving the button restores the base description through MenuBase.
                BackOnBaseDESCR();
        }

        public void SetUnderline(bool onOff){
                // Does nothing when no underline Image is assigned.
                if (underline!=null) {
                        (underline as Behaviour).enabled=onOff;
                }
        }








        /// <summary>
        /// Click calls level.Increase before the redraw, so the label and sprite show the new
        /// value. Init and Enter only redraw. The word passed to setText is level.nom, and the
        /// value is level.toLevelValue(feminine).
        /// </summary>
        public void actionB(BtnLineAction blAction,LevelPreference level,bool doSetText=true,bool hasDescr=false,bool feminine=false){
                if (blAction == BtnLineAction.Click) {
                        level.Increase ();
                }
                if (doSetText) {
                        if (blAction == BtnLineAction.Enter || blAction == BtnLineAction.Click || blAction == BtnLineAction.Init) {
                                setText (blAction,level.nom,level.toLevelValue(feminine),true,hasDescr,"",level);
                        }
                }
        }
}
