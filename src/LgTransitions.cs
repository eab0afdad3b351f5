public enum LgTransitions
{
	// nothing first: a guide starts with no transition (the field's default).
	nothing, waitInElevator, vehicule, tour, tourUp, territoire, maze, groupe, inOutElevator, surface,
	toArena, toTowerRoom, toElevatorGarageRoom, toElevatorDomeRoom, toSouthPole, coreRoom, toTunnel,
	carthageInterface, toTowerRoomProper, toArenaProper, toElevatorGarageRoomProper,
	toElevatorDomeRoomProper, enterCoreInFenetre, stayOutHereInFenetre, toKeyRoomProper, toGarageProper,
	toDomeBridge
}
