public enum ElementTypes
{
	// nothing first: an element made in code keeps the field's default until it is given a type.
	nothing, Tour, LyokoGuide, Interface, NoVirtZone, BattleZone, JumpPoint, Limite, AscenseurDome,
	DomeKolossBoss, Tower, CarthageElevatorDome, CarthageElevatorGarage, CarteLyoko, Fight,
	DomeInterfaceIcon, TurboBooster, AscenseurGarage, DomeDown, RoomSpawnerGateCollider, CrawlerRoom,
	DiagonalGate, Generic, UpInvestigItem, CaliraCore, TunnelMontagne, CoreDown, MemoryFactory,
	Javascript, SkinToolTexture, InvisibleTunnelCarthage, TunnelBanquise, BlueFilter, IceLogo,
	IceTunnel, Minimap, EnvironmentTutorial, MazeClosingRadius, DomeGlitchyLineProblem,
	TransformModelAfterInvestigations, DomeBridge, Arena, Core, SouthPole, GarageSkid, DomeVoid,
	InterfaceCarthage, TunnelForet, TunnelDesert, Cible
}
