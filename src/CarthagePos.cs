public enum CarthagePos
{
	// nothing first: a guide starts outside Carthage's places (the field's default).
	nothing, inMaze, onDomeBridge, inDomeVoid, inCoreRoom, inDomeElevatorRoom, inGarageElevatorRoom,
	inGarageSkid, inArena, inKeyRoom, inTowerRoom, inLyoko
}
