public enum LgTransitions
{
	waitInElevator, vehicule, tour, tourUp, territoire, nothing, maze, groupe, inOutElevator, surface,
	toArena, toTowerRoom, toElevatorGarageRoom, toElevatorDomeRoom, toSouthPole, coreRoom, toTunnel,
	carthageInterface, toTowerRoomProper, toArenaProper, toElevatorGarageRoomProper,
	toElevatorDomeRoomProper, enterCoreInFenetre, stayOutHereInFenetre, toKeyRoomProper, toGarageProper,
	toDomeBridge
}
