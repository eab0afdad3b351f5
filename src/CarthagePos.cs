public enum CarthagePos
{
	inMaze, onDomeBridge, inDomeVoid, inCoreRoom, inDomeElevatorRoom, inGarageElevatorRoom,
	inGarageSkid, inArena, inKeyRoom, nothing, inTowerRoom, inLyoko
}
