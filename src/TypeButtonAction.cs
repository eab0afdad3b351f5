public enum TypeButtonAction
{
	/// <summary>
	/// Values follow declaration order: nothing is 56 and the default, 0, is sendVisual. Inserting
	/// a member shifts every value after it.
	/// </summary>
	sendVisual, descendreOverV, remonterSurface, strategies, entrerLabyrinthe, lyokoguerriers, monstres,
	overv, actions, emplacements, goToTowerRoom, goToArena, goToGarage, goToDomeBridge, goToDomeVoid,
	goToSouthPole, goToTunnelMontagne, goToTunnelForet, goToTunnelDesert, goToTunnelBanquise, goToCore,
	goToCoreDown, stopFollow, DNA_CancelOperation, retrieveData_Cancel, codeLyoko_Cancel,
	decypherDiaryCancel, approachInterface, exitInterface, entrerTour, sortirTour, descendreTour,
	monterTour, entrerCore, sortirCore, useTunnel, changeSector, retrieveData, decypherDiary, codeLyoko,
	codeEarth, analyzeDNA, repairDNA, repairEarthCode, exchangeDNA, monterOverbike, monterOverwing,
	monterOverboard, selfClone, guardianClone, reloadAP, moveThisVehicle, moveThisMonster, superScan,
	retourVersLePasse, materialiser, nothing, activateElectroName, quickControl, desactiverTour,
	devirtualiser, destroySector
}
