public enum ElementTypes
{
	Tour, LyokoGuide, Interface, NoVirtZone, BattleZone, JumpPoint, Limite, nothing, AscenseurDome,
	DomeKolossBoss, Tower, CarthageElevatorDome, CarthageElevatorGarage, CarteLyoko, Fight,
	DomeInterfaceIcon, TurboBooster, AscenseurGarage, DomeDown, RoomSpawnerGateCollider, CrawlerRoom,
	DiagonalGate, Generic, UpInvestigItem, CaliraCore, TunnelMontagne, CoreDown, MemoryFactory,
	Javascript, SkinToolTexture, InvisibleTunnelCarthage, TunnelBanquise, BlueFilter, IceLogo,
	IceTunnel, Minimap, EnvironmentTutorial, MazeClosingRadius, DomeGlitchyLineProblem,
	TransformModelAfterInvestigations, DomeBridge, Arena, Core, SouthPole, GarageSkid, DomeVoid,
	InterfaceCarthage, TunnelForet, TunnelDesert, Cible
}
