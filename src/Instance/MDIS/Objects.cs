using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Opc.Ua;

namespace Instance.MDIS
{
    /// <summary>
    /// A class that declares the well known objects.
    /// </summary>
    [GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Objects
    {
#region SimulationSettings Object
        public const uint SimulationSettings = 12645;
#endregion
#region TestObjects Object
        public const uint TestObjects = 12651;
#endregion
#region Valves Object
        public const uint Valves = 12652;
#endregion
#region Instruments Object
        public const uint Instruments = 12653;
#endregion
#region Chokes Object
        public const uint Chokes = 12654;
#endregion
#region Digitals Object
        public const uint Digitals = 12655;
#endregion
#region Well1 Object
        public const uint Well1 = 12656;
#endregion
#region Tree Object
        public const uint Tree = 12657;
#endregion
#region Downhole Object
        public const uint Downhole = 12658;
#endregion
#region Hydraulics Object
        public const uint Hydraulics = 18592;
#endregion
#region Valve01 Object
        public const uint Valve01 = 438;
#endregion
#region Valve02 Object
        public const uint Valve02 = 3944;
#endregion
#region Valve03 Object
        public const uint Valve03 = 4040;
#endregion
#region Valve04 Object
        public const uint Valve04 = 4138;
#endregion

#region Valve05 Object
        public const uint Valve05 = 4236;
#endregion
#region Valve05_Faults_PowerFault Object
        public const uint Valve05_Faults_PowerFault = 4334;
#endregion
#region Valve05_Warnings_RedundantLink Object
        public const uint Valve05_Warnings_RedundantLink = 4370;
#endregion
#region Valve06 Object
        public const uint Valve06 = 4406;
#endregion
#region Valve06_Faults_FailedFault Object
        public const uint Valve06_Faults_FailedFault = 4504;
#endregion
#region Valve06_Warnings_RedundantSEMLink Object
        public const uint Valve06_Warnings_RedundantSEMLink = 4540;
#endregion
#region Valve07 Object
        public const uint Valve07 = 4576;
#endregion
#region Valve07_Faults_PowerFault Object
        public const uint Valve07_Faults_PowerFault = 4682;
#endregion
#region Valve07_Warnings_RedundantLink Object
        public const uint Valve07_Warnings_RedundantLink = 4719;
#endregion
#region Valve08 Object
        public const uint Valve08 = 4756;
#endregion
#region Valve08_Faults_FailedFault Object
        public const uint Valve08_Faults_FailedFault = 4862;
#endregion
#region Valve08_Warnings_RedundantSEMLink Object
        public const uint Valve08_Warnings_RedundantSEMLink = 4899;
#endregion
#region Valve09 Object
        public const uint Valve09 = 4936;
#endregion
#region Valve09_Faults_PowerFault Object
        public const uint Valve09_Faults_PowerFault = 5040;
#endregion
#region Valve09_Warnings_RedundantLink Object
        public const uint Valve09_Warnings_RedundantLink = 5077;
#endregion
#region Valve10 Object
        public const uint Valve10 = 5114;
#endregion
#region Valve10_Faults_FailedFault Object
        public const uint Valve10_Faults_FailedFault = 5218;
#endregion
#region Valve10_Warnings_RedundantSEMLink Object
        public const uint Valve10_Warnings_RedundantSEMLink = 5255;
#endregion

#region Instrument01 Object
        public const uint Instrument01 = 10477;
#endregion
#region Instrument02 Object
        public const uint Instrument02 = 10572;
#endregion
#region Instrument03 Object
        public const uint Instrument03 = 10667;
#endregion
#region Instrument04 Object
        public const uint Instrument04 = 10764;
#endregion

#region Instrument05 Object
        public const uint Instrument05 = 11277;
#endregion
#region Instrument05_Faults_PowerFault Object
        public const uint Instrument05_Faults_PowerFault = 11372;
#endregion
#region Instrument05_Warnings_RedundantLink Object
        public const uint Instrument05_Warnings_RedundantLink = 11408;
#endregion
#region Instrument06 Object
        public const uint Instrument06 = 11444;
#endregion
#region Instrument06_Faults_PowerFault Object
        public const uint Instrument06_Faults_PowerFault = 11539;
#endregion
#region Instrument06_Warnings_RedundantLink Object
        public const uint Instrument06_Warnings_RedundantLink = 11575;
#endregion
#region Instrument07 Object
        public const uint Instrument07 = 11611;
#endregion
#region Instrument07_Faults_PowerFault Object
        public const uint Instrument07_Faults_PowerFault = 11708;
#endregion
#region Instrument07_Warnings_RedundantLink Object
        public const uint Instrument07_Warnings_RedundantLink = 11744;
#endregion
#region Instrument08 Object
        public const uint Instrument08 = 11780;
#endregion
#region Instrument08_Faults_PowerFault Object
        public const uint Instrument08_Faults_PowerFault = 11877;
#endregion
#region Instrument08_Warnings_RedundantLink Object
        public const uint Instrument08_Warnings_RedundantLink = 11913;
#endregion

#region Digital01 Object
        public const uint Digital01 = 20504;
#endregion
#region Digital02 Object
        public const uint Digital02 = 20586;
#endregion
#region Digital03 Object
        public const uint Digital03 = 20668;
#endregion
#region Digital04 Object
        public const uint Digital04 = 20754;
#endregion

#region Digital05 Object
        public const uint Digital05 = 20840;
#endregion
#region Digital05_Faults_PowerFault Object
        public const uint Digital05_Faults_PowerFault = 20922;
#endregion
#region Digital05_Warnings_RedundantLink Object
        public const uint Digital05_Warnings_RedundantLink = 20958;
#endregion
#region Digital06 Object
        public const uint Digital06 = 20994;
#endregion
#region Digital06_Faults_PowerFault Object
        public const uint Digital06_Faults_PowerFault = 21076;
#endregion
#region Digital06_Warnings_RedundantLink Object
        public const uint Digital06_Warnings_RedundantLink = 21112;
#endregion
#region Digital07 Object
        public const uint Digital07 = 21148;
#endregion
#region Digital07_Faults_PowerFault Object
        public const uint Digital07_Faults_PowerFault = 21234;
#endregion
#region Digital07_Warnings_RedundantLink Object
        public const uint Digital07_Warnings_RedundantLink = 21270;
#endregion
#region Digital08 Object
        public const uint Digital08 = 21306;
#endregion
#region Digital08_Faults_PowerFault Object
        public const uint Digital08_Faults_PowerFault = 21392;
#endregion
#region Digital08_Warnings_RedundantLink Object
        public const uint Digital08_Warnings_RedundantLink = 21428;
#endregion

#region Choke01 Object
        public const uint Choke01 = 10861;
#endregion
#region Choke02 Object
        public const uint Choke02 = 10960;
#endregion
#region Choke03 Object
        public const uint Choke03 = 11059;
#endregion
#region Choke04 Object
        public const uint Choke04 = 11160;
#endregion

#region Choke05 Object
        public const uint Choke05 = 11949;
#endregion
#region Choke05_Faults_PowerFault Object
        public const uint Choke05_Faults_PowerFault = 12050;
#endregion
#region Choke05_Warnings_RedundantLink Object
        public const uint Choke05_Warnings_RedundantLink = 12086;
#endregion
#region Choke06 Object
        public const uint Choke06 = 12122;
#endregion
#region Choke06_Faults_PowerFault Object
        public const uint Choke06_Faults_PowerFault = 12223;
#endregion
#region Choke06_Warnings_RedundantLink Object
        public const uint Choke06_Warnings_RedundantLink = 12259;
#endregion
#region Choke07 Object
        public const uint Choke07 = 12295;
#endregion
#region Choke07_Faults_PowerFault Object
        public const uint Choke07_Faults_PowerFault = 12398;
#endregion
#region Choke07_Warnings_RedundantLink Object
        public const uint Choke07_Warnings_RedundantLink = 12434;
#endregion
#region Choke08 Object
        public const uint Choke08 = 12470;
#endregion
#region Choke08_Faults_PowerFault Object
        public const uint Choke08_Faults_PowerFault = 12573;
#endregion
#region Choke08_Warnings_RedundantLink Object
        public const uint Choke08_Warnings_RedundantLink = 12609;
#endregion

#region CID185101 Object
        public const uint CID185101 = 5949;
#endregion
#region CID185101_Faults_PVPFailed Object
        public const uint CID185101_Faults_PVPFailed = 6091;
#endregion
#region CID185101_Faults_PVFFailed Object
        public const uint CID185101_Faults_PVFFailed = 6128;
#endregion
#region CID185101_Faults_MOPDetected Object
        public const uint CID185101_Faults_MOPDetected = 6165;
#endregion
#region CID185101_Faults_SFFailed Object
        public const uint CID185101_Faults_SFFailed = 6202;
#endregion
#region CID185101_Faults_RFFailed Object
        public const uint CID185101_Faults_RFFailed = 6239;
#endregion
#region CID185101_Warnings_RedundantSEMLink Object
        public const uint CID185101_Warnings_RedundantSEMLink = 6276;
#endregion
#region CID185101_Warnings_RSEMLinkFailed Object
        public const uint CID185101_Warnings_RSEMLinkFailed = 6313;
#endregion

#region CID285101 Object
        public const uint CID285101 = 6350;
#endregion
#region CID285101_Faults_PVPFailed Object
        public const uint CID285101_Faults_PVPFailed = 6490;
#endregion
#region CID285101_Faults_PVFFailed Object
        public const uint CID285101_Faults_PVFFailed = 6527;
#endregion
#region CID285101_Faults_MOPDetected Object
        public const uint CID285101_Faults_MOPDetected = 6564;
#endregion
#region CID285101_Faults_SFFailed Object
        public const uint CID285101_Faults_SFFailed = 6601;
#endregion
#region CID285101_Faults_RFFailed Object
        public const uint CID285101_Faults_RFFailed = 6638;
#endregion
#region CID285101_Warnings_RedundantSEMLink Object
        public const uint CID285101_Warnings_RedundantSEMLink = 6675;
#endregion
#region CID285101_Warnings_RSEMLinkFailed Object
        public const uint CID285101_Warnings_RSEMLinkFailed = 6712;
#endregion

#region AMV85101 Object
        public const uint AMV85101 = 6749;
#endregion
#region AMV85101_Faults_PVPFailed Object
        public const uint AMV85101_Faults_PVPFailed = 6889;
#endregion
#region AMV85101_Faults_PVFFailed Object
        public const uint AMV85101_Faults_PVFFailed = 6926;
#endregion
#region AMV85101_Faults_MOPDetected Object
        public const uint AMV85101_Faults_MOPDetected = 6963;
#endregion
#region AMV85101_Faults_SFFailed Object
        public const uint AMV85101_Faults_SFFailed = 7000;
#endregion
#region AMV85101_Faults_RFFailed Object
        public const uint AMV85101_Faults_RFFailed = 7037;
#endregion
#region AMV85101_Warnings_RedundantSEMLink Object
        public const uint AMV85101_Warnings_RedundantSEMLink = 7074;
#endregion
#region AMV85101_Warnings_RSEMLinkFailed Object
        public const uint AMV85101_Warnings_RSEMLinkFailed = 7111;
#endregion

#region PWV85101 Object
        public const uint PWV85101 = 7148;
#endregion
#region PWV85101_Faults_PVPFailed Object
        public const uint PWV85101_Faults_PVPFailed = 7290;
#endregion
#region PWV85101_Faults_PVFFailed Object
        public const uint PWV85101_Faults_PVFFailed = 7327;
#endregion
#region PWV85101_Faults_MOPDetected Object
        public const uint PWV85101_Faults_MOPDetected = 7364;
#endregion
#region PWV85101_Faults_SFFailed Object
        public const uint PWV85101_Faults_SFFailed = 7401;
#endregion
#region PWV85101_Faults_RFFailed Object
        public const uint PWV85101_Faults_RFFailed = 7438;
#endregion
#region PWV85101_Warnings_RedundantSEMLink Object
        public const uint PWV85101_Warnings_RedundantSEMLink = 7475;
#endregion
#region PWV85101_Warnings_RSEMLinkFailed Object
        public const uint PWV85101_Warnings_RSEMLinkFailed = 7512;
#endregion

#region PMV85101 Object
        public const uint PMV85101 = 7549;
#endregion
#region PMV85101_Faults_PVPFailed Object
        public const uint PMV85101_Faults_PVPFailed = 7691;
#endregion
#region PMV85101_Faults_PVFFailed Object
        public const uint PMV85101_Faults_PVFFailed = 7728;
#endregion
#region PMV85101_Faults_MOPDetected Object
        public const uint PMV85101_Faults_MOPDetected = 7765;
#endregion
#region PMV85101_Faults_SFFailed Object
        public const uint PMV85101_Faults_SFFailed = 7802;
#endregion
#region PMV85101_Faults_RFFailed Object
        public const uint PMV85101_Faults_RFFailed = 7839;
#endregion
#region PMV85101_Warnings_RedundantSEMLink Object
        public const uint PMV85101_Warnings_RedundantSEMLink = 7876;
#endregion
#region PMV85101_Warnings_RSEMLinkFailed Object
        public const uint PMV85101_Warnings_RSEMLinkFailed = 7913;
#endregion

#region PSDV85101 Object
        public const uint PSDV85101 = 15026;
#endregion
#region PSDV85101_Faults_PVPFailed Object
        public const uint PSDV85101_Faults_PVPFailed = 15167;
#endregion
#region PSDV85101_Faults_PVFFailed Object
        public const uint PSDV85101_Faults_PVFFailed = 15204;
#endregion
#region PSDV85101_Faults_MOPDetected Object
        public const uint PSDV85101_Faults_MOPDetected = 15241;
#endregion
#region PSDV85101_Faults_SFFailed Object
        public const uint PSDV85101_Faults_SFFailed = 15278;
#endregion
#region PSDV85101_Faults_RFFailed Object
        public const uint PSDV85101_Faults_RFFailed = 15315;
#endregion
#region PSDV85101_Warnings_RedundantSEMLink Object
        public const uint PSDV85101_Warnings_RedundantSEMLink = 15352;
#endregion
#region PSDV85101_Warnings_RSEMLinkFailed Object
        public const uint PSDV85101_Warnings_RSEMLinkFailed = 15389;
#endregion

#region AWV85101 Object
        public const uint AWV85101 = 7950;
#endregion
#region AWV85101_Faults_PVPFailed Object
        public const uint AWV85101_Faults_PVPFailed = 8090;
#endregion
#region AWV85101_Faults_PVFFailed Object
        public const uint AWV85101_Faults_PVFFailed = 8127;
#endregion
#region AWV85101_Faults_MOPDetected Object
        public const uint AWV85101_Faults_MOPDetected = 8164;
#endregion
#region AWV85101_Faults_SFFailed Object
        public const uint AWV85101_Faults_SFFailed = 8201;
#endregion
#region AWV85101_Faults_RFFailed Object
        public const uint AWV85101_Faults_RFFailed = 8238;
#endregion
#region AWV85101_Warnings_RedundantSEMLink Object
        public const uint AWV85101_Warnings_RedundantSEMLink = 8275;
#endregion
#region AWV85101_Warnings_RSEMLinkFailed Object
        public const uint AWV85101_Warnings_RSEMLinkFailed = 8312;
#endregion

#region SV185101 Object
        public const uint SV185101 = 15426;
#endregion
#region SV185101_Faults_PVPFailed Object
        public const uint SV185101_Faults_PVPFailed = 15567;
#endregion
#region SV185101_Faults_PVFFailed Object
        public const uint SV185101_Faults_PVFFailed = 15604;
#endregion
#region SV185101_Faults_MOPDetected Object
        public const uint SV185101_Faults_MOPDetected = 15641;
#endregion
#region SV185101_Faults_SFFailed Object
        public const uint SV185101_Faults_SFFailed = 15678;
#endregion
#region SV185101_Faults_RFFailed Object
        public const uint SV185101_Faults_RFFailed = 15715;
#endregion
#region SV185101_Warnings_RedundantSEMLink Object
        public const uint SV185101_Warnings_RedundantSEMLink = 15752;
#endregion
#region SV185101_Warnings_RSEMLinkFailed Object
        public const uint SV185101_Warnings_RSEMLinkFailed = 15789;
#endregion

#region SV285101 Object
        public const uint SV285101 = 15826;
#endregion
#region SV285101_Faults_PVPFailed Object
        public const uint SV285101_Faults_PVPFailed = 15967;
#endregion
#region SV285101_Faults_PVFFailed Object
        public const uint SV285101_Faults_PVFFailed = 16004;
#endregion
#region SV285101_Faults_MOPDetected Object
        public const uint SV285101_Faults_MOPDetected = 16041;
#endregion
#region SV285101_Faults_SFFailed Object
        public const uint SV285101_Faults_SFFailed = 16078;
#endregion
#region SV285101_Faults_RFFailed Object
        public const uint SV285101_Faults_RFFailed = 16115;
#endregion
#region SV285101_Warnings_RedundantSEMLink Object
        public const uint SV285101_Warnings_RedundantSEMLink = 16152;
#endregion
#region SV285101_Warnings_RSEMLinkFailed Object
        public const uint SV285101_Warnings_RSEMLinkFailed = 16189;
#endregion

#region XOV85101 Object
        public const uint XOV85101 = 8349;
#endregion
#region XOV85101_Faults_PVPFailed Object
        public const uint XOV85101_Faults_PVPFailed = 8489;
#endregion
#region XOV85101_Faults_PVFFailed Object
        public const uint XOV85101_Faults_PVFFailed = 8526;
#endregion
#region XOV85101_Faults_MOPDetected Object
        public const uint XOV85101_Faults_MOPDetected = 8563;
#endregion
#region XOV85101_Faults_SFFailed Object
        public const uint XOV85101_Faults_SFFailed = 8600;
#endregion
#region XOV85101_Faults_RFFailed Object
        public const uint XOV85101_Faults_RFFailed = 8637;
#endregion
#region XOV85101_Warnings_RedundantSEMLink Object
        public const uint XOV85101_Warnings_RedundantSEMLink = 8674;
#endregion
#region XOV85101_Warnings_RSEMLinkFailed Object
        public const uint XOV85101_Warnings_RSEMLinkFailed = 8711;
#endregion

#region AVV85101 Object
        public const uint AVV85101 = 8748;
#endregion
#region AVV85101_Faults_PVPFailed Object
        public const uint AVV85101_Faults_PVPFailed = 8890;
#endregion
#region AVV85101_Faults_PVFFailed Object
        public const uint AVV85101_Faults_PVFFailed = 8927;
#endregion
#region AVV85101_Faults_MOPDetected Object
        public const uint AVV85101_Faults_MOPDetected = 8964;
#endregion
#region AVV85101_Faults_SFFailed Object
        public const uint AVV85101_Faults_SFFailed = 9001;
#endregion
#region AVV85101_Faults_RFFailed Object
        public const uint AVV85101_Faults_RFFailed = 9038;
#endregion
#region AVV85101_Warnings_RedundantSEMLink Object
        public const uint AVV85101_Warnings_RedundantSEMLink = 9075;
#endregion
#region AVV85101_Warnings_RSEMLinkFailed Object
        public const uint AVV85101_Warnings_RSEMLinkFailed = 9112;
#endregion

#region CIT185101 Object
        public const uint CIT185101 = 2694;
#endregion
#region CIT185101_Faults_PVPFailed Object
        public const uint CIT185101_Faults_PVPFailed = 5292;
#endregion
#region CIT185101_Faults_PVFFailed Object
        public const uint CIT185101_Faults_PVFFailed = 5365;
#endregion
#region CIT185101_Faults_MOPDetected Object
        public const uint CIT185101_Faults_MOPDetected = 5402;
#endregion
#region CIT185101_Faults_SFFailed Object
        public const uint CIT185101_Faults_SFFailed = 5439;
#endregion
#region CIT185101_Faults_RFFailed Object
        public const uint CIT185101_Faults_RFFailed = 5476;
#endregion
#region CIT185101_Warnings_RedundantSEMLink Object
        public const uint CIT185101_Warnings_RedundantSEMLink = 2837;
#endregion
#region CIT185101_Warnings_RSEMLinkFailed Object
        public const uint CIT185101_Warnings_RSEMLinkFailed = 5513;
#endregion

#region CIT285101 Object
        public const uint CIT285101 = 9149;
#endregion
#region CIT285101_Faults_PVPFailed Object
        public const uint CIT285101_Faults_PVPFailed = 9289;
#endregion
#region CIT285101_Faults_PVFFailed Object
        public const uint CIT285101_Faults_PVFFailed = 9326;
#endregion
#region CIT285101_Faults_MOPDetected Object
        public const uint CIT285101_Faults_MOPDetected = 9363;
#endregion
#region CIT285101_Faults_SFFailed Object
        public const uint CIT285101_Faults_SFFailed = 9400;
#endregion
#region CIT285101_Faults_RFFailed Object
        public const uint CIT285101_Faults_RFFailed = 9437;
#endregion
#region CIT285101_Warnings_RedundantSEMLink Object
        public const uint CIT285101_Warnings_RedundantSEMLink = 9474;
#endregion
#region CIT285101_Warnings_RSEMLinkFailed Object
        public const uint CIT285101_Warnings_RSEMLinkFailed = 9511;
#endregion

#region CIT385101 Object
        public const uint CIT385101 = 9548;
#endregion
#region CIT385101_Faults_PVPFailed Object
        public const uint CIT385101_Faults_PVPFailed = 9688;
#endregion
#region CIT385101_Faults_PVFFailed Object
        public const uint CIT385101_Faults_PVFFailed = 9725;
#endregion
#region CIT385101_Faults_MOPDetected Object
        public const uint CIT385101_Faults_MOPDetected = 9762;
#endregion
#region CIT385101_Faults_SFFailed Object
        public const uint CIT385101_Faults_SFFailed = 9799;
#endregion
#region CIT385101_Faults_RFFailed Object
        public const uint CIT385101_Faults_RFFailed = 9836;
#endregion
#region CIT385101_Warnings_RedundantSEMLink Object
        public const uint CIT385101_Warnings_RedundantSEMLink = 9873;
#endregion
#region CIT385101_Warnings_RSEMLinkFailed Object
        public const uint CIT385101_Warnings_RSEMLinkFailed = 9910;
#endregion

#region CIT485101 Object
        public const uint CIT485101 = 9947;
#endregion
#region CIT485101_Faults_PVPFailed Object
        public const uint CIT485101_Faults_PVPFailed = 10087;
#endregion
#region CIT485101_Faults_PVFFailed Object
        public const uint CIT485101_Faults_PVFFailed = 10124;
#endregion
#region CIT485101_Faults_MOPDetected Object
        public const uint CIT485101_Faults_MOPDetected = 10161;
#endregion
#region CIT485101_Faults_SFFailed Object
        public const uint CIT485101_Faults_SFFailed = 10198;
#endregion
#region CIT485101_Faults_RFFailed Object
        public const uint CIT485101_Faults_RFFailed = 10235;
#endregion
#region CIT485101_Warnings_RedundantSEMLink Object
        public const uint CIT485101_Warnings_RedundantSEMLink = 10272;
#endregion
#region CIT485101_Warnings_RSEMLinkFailed Object
        public const uint CIT485101_Warnings_RSEMLinkFailed = 10309;
#endregion

#region CIT585101 Object
        public const uint CIT585101 = 5550;
#endregion
#region CIT585101_Faults_PVPFailed Object
        public const uint CIT585101_Faults_PVPFailed = 5690;
#endregion
#region CIT585101_Faults_PVFFailed Object
        public const uint CIT585101_Faults_PVFFailed = 5727;
#endregion
#region CIT585101_Faults_MOPDetected Object
        public const uint CIT585101_Faults_MOPDetected = 5764;
#endregion
#region CIT585101_Faults_SFFailed Object
        public const uint CIT585101_Faults_SFFailed = 5801;
#endregion
#region CIT585101_Faults_RFFailed Object
        public const uint CIT585101_Faults_RFFailed = 5838;
#endregion
#region CIT585101_Warnings_RedundantSEMLink Object
        public const uint CIT585101_Warnings_RedundantSEMLink = 5875;
#endregion
#region CIT585101_Warnings_RSEMLinkFailed Object
        public const uint CIT585101_Warnings_RSEMLinkFailed = 5912;
#endregion

#region PI8510101 Object
        public const uint PI8510101 = 12660;
#endregion
#region PI8510101_Faults_PowerFault Object
        public const uint PI8510101_Faults_PowerFault = 12757;
#endregion
#region PI8510101_Warnings_RedundantLink Object
        public const uint PI8510101_Warnings_RedundantLink = 12793;
#endregion
#region PI8510102 Object
        public const uint PI8510102 = 12829;
#endregion
#region PI8510102_Faults_PowerFault Object
        public const uint PI8510102_Faults_PowerFault = 12926;
#endregion
#region PI8510102_Warnings_RedundantLink Object
        public const uint PI8510102_Warnings_RedundantLink = 12962;
#endregion
#region PI8510103 Object
        public const uint PI8510103 = 12998;
#endregion
#region PI8510103_Faults_PowerFault Object
        public const uint PI8510103_Faults_PowerFault = 13095;
#endregion
#region PI8510103_Warnings_RedundantLink Object
        public const uint PI8510103_Warnings_RedundantLink = 13131;
#endregion
#region PI8510104 Object
        public const uint PI8510104 = 13167;
#endregion
#region PI8510104_Faults_PowerFault Object
        public const uint PI8510104_Faults_PowerFault = 13264;
#endregion
#region PI8510104_Warnings_RedundantLink Object
        public const uint PI8510104_Warnings_RedundantLink = 13300;
#endregion

#region TI8510101 Object
        public const uint TI8510101 = 13336;
#endregion
#region TI8510101_Faults_PowerFault Object
        public const uint TI8510101_Faults_PowerFault = 13433;
#endregion
#region TI8510101_Warnings_RedundantLink Object
        public const uint TI8510101_Warnings_RedundantLink = 13469;
#endregion
#region TI8510102 Object
        public const uint TI8510102 = 13505;
#endregion
#region TI8510102_Faults_PowerFault Object
        public const uint TI8510102_Faults_PowerFault = 13602;
#endregion
#region TI8510102_Warnings_RedundantLink Object
        public const uint TI8510102_Warnings_RedundantLink = 13638;
#endregion
#region TI8510103 Object
        public const uint TI8510103 = 13674;
#endregion
#region TI8510103_Faults_PowerFault Object
        public const uint TI8510103_Faults_PowerFault = 13771;
#endregion
#region TI8510103_Warnings_RedundantLink Object
        public const uint TI8510103_Warnings_RedundantLink = 13807;
#endregion
#region TI8510104 Object
        public const uint TI8510104 = 13843;
#endregion
#region TI8510104_Faults_PowerFault Object
        public const uint TI8510104_Faults_PowerFault = 13940;
#endregion
#region TI8510104_Warnings_RedundantLink Object
        public const uint TI8510104_Warnings_RedundantLink = 13976;
#endregion

#region ASI85101 Object
        public const uint ASI85101 = 14012;
#endregion
#region ASI85101_Faults_PowerFault Object
        public const uint ASI85101_Faults_PowerFault = 14109;
#endregion
#region ASI85101_Warnings_RedundantLink Object
        public const uint ASI85101_Warnings_RedundantLink = 14145;
#endregion

#region PI8510105A Object
        public const uint PI8510105A = 14181;
#endregion
#region PI8510105A_Faults_PowerFault Object
        public const uint PI8510105A_Faults_PowerFault = 14278;
#endregion
#region PI8510105A_Warnings_RedundantLink Object
        public const uint PI8510105A_Warnings_RedundantLink = 14314;
#endregion
#region PI8510105B Object
        public const uint PI8510105B = 14350;
#endregion
#region PI8510105B_Faults_PowerFault Object
        public const uint PI8510105B_Faults_PowerFault = 14447;
#endregion
#region PI8510105B_Warnings_RedundantLink Object
        public const uint PI8510105B_Warnings_RedundantLink = 14483;
#endregion
#region TI8510105A Object
        public const uint TI8510105A = 14519;
#endregion
#region TI8510105A_Faults_PowerFault Object
        public const uint TI8510105A_Faults_PowerFault = 14616;
#endregion
#region TI8510105A_Warnings_RedundantLink Object
        public const uint TI8510105A_Warnings_RedundantLink = 14652;
#endregion
#region TI8510105B Object
        public const uint TI8510105B = 14688;
#endregion
#region TI8510105B_Faults_PowerFault Object
        public const uint TI8510105B_Faults_PowerFault = 14785;
#endregion
#region TI8510105B_Warnings_RedundantLink Object
        public const uint TI8510105B_Warnings_RedundantLink = 14821;
#endregion
#region PMV85101FLP Object
        public const uint PMV85101FLP = 14857;
#endregion
#region PMV85101FLP_Faults_PowerFault Object
        public const uint PMV85101FLP_Faults_PowerFault = 14954;
#endregion
#region PMV85101FLP_Warnings_RedundantLink Object
        public const uint PMV85101FLP_Warnings_RedundantLink = 14990;
#endregion

#region PWV85101FLP Object
        public const uint PWV85101FLP = 16226;
#endregion
#region PWV85101FLP_Faults_PowerFault Object
        public const uint PWV85101FLP_Faults_PowerFault = 16323;
#endregion
#region PWV85101FLP_Warnings_RedundantLink Object
        public const uint PWV85101FLP_Warnings_RedundantLink = 16359;
#endregion
#region PSDV85101FLP Object
        public const uint PSDV85101FLP = 16395;
#endregion
#region PSDV85101FLP_Faults_PowerFault Object
        public const uint PSDV85101FLP_Faults_PowerFault = 16492;
#endregion
#region PSDV85101FLP_Warnings_RedundantLink Object
        public const uint PSDV85101FLP_Warnings_RedundantLink = 16528;
#endregion
#region AMV85101FLP Object
        public const uint AMV85101FLP = 16564;
#endregion
#region AMV85101FLP_Faults_PowerFault Object
        public const uint AMV85101FLP_Faults_PowerFault = 16661;
#endregion
#region AMV85101FLP_Warnings_RedundantLink Object
        public const uint AMV85101FLP_Warnings_RedundantLink = 16697;
#endregion
#region AVV85101FLP Object
        public const uint AVV85101FLP = 16733;
#endregion
#region AVV85101FLP_Faults_PowerFault Object
        public const uint AVV85101FLP_Faults_PowerFault = 16830;
#endregion
#region AVV85101FLP_Warnings_RedundantLink Object
        public const uint AVV85101FLP_Warnings_RedundantLink = 16866;
#endregion
#region AWV85101FLP Object
        public const uint AWV85101FLP = 16902;
#endregion
#region AWV85101FLP_Faults_PowerFault Object
        public const uint AWV85101FLP_Faults_PowerFault = 16999;
#endregion
#region AWV85101FLP_Warnings_RedundantLink Object
        public const uint AWV85101FLP_Warnings_RedundantLink = 17035;
#endregion
#region XOV85101FLP Object
        public const uint XOV85101FLP = 17071;
#endregion
#region XOV85101FLP_Faults_PowerFault Object
        public const uint XOV85101FLP_Faults_PowerFault = 17168;
#endregion
#region XOV85101FLP_Warnings_RedundantLink Object
        public const uint XOV85101FLP_Warnings_RedundantLink = 17204;
#endregion

#region CIT185101FLP Object
        public const uint CIT185101FLP = 17240;
#endregion
#region CIT185101FLP_Faults_PowerFault Object
        public const uint CIT185101FLP_Faults_PowerFault = 17337;
#endregion
#region CIT185101FLP_Warnings_RedundantLink Object
        public const uint CIT185101FLP_Warnings_RedundantLink = 17373;
#endregion
#region CIT285101FLP Object
        public const uint CIT285101FLP = 17409;
#endregion
#region CIT285101FLP_Faults_PowerFault Object
        public const uint CIT285101FLP_Faults_PowerFault = 17506;
#endregion
#region CIT285101FLP_Warnings_RedundantLink Object
        public const uint CIT285101FLP_Warnings_RedundantLink = 17542;
#endregion
#region CIT385101FLP Object
        public const uint CIT385101FLP = 17578;
#endregion
#region CIT385101FLP_Faults_PowerFault Object
        public const uint CIT385101FLP_Faults_PowerFault = 17675;
#endregion
#region CIT385101FLP_Warnings_RedundantLink Object
        public const uint CIT385101FLP_Warnings_RedundantLink = 17711;
#endregion
#region CIT485101FLP Object
        public const uint CIT485101FLP = 17747;
#endregion
#region CIT485101FLP_Faults_PowerFault Object
        public const uint CIT485101FLP_Faults_PowerFault = 17844;
#endregion
#region CIT485101FLP_Warnings_RedundantLink Object
        public const uint CIT485101FLP_Warnings_RedundantLink = 17880;
#endregion
#region CIT585101FLP Object
        public const uint CIT585101FLP = 17916;
#endregion
#region CIT585101FLP_Faults_PowerFault Object
        public const uint CIT585101FLP_Faults_PowerFault = 18013;
#endregion
#region CIT585101FLP_Warnings_RedundantLink Object
        public const uint CIT585101FLP_Warnings_RedundantLink = 18049;
#endregion
#region CID285101FLP Object
        public const uint CID285101FLP = 18085;
#endregion
#region CID285101FLP_Faults_PowerFault Object
        public const uint CID285101FLP_Faults_PowerFault = 18182;
#endregion
#region CID285101FLP_Warnings_RedundantLink Object
        public const uint CID285101FLP_Warnings_RedundantLink = 18218;
#endregion
#region CID185101FLP Object
        public const uint CID185101FLP = 18254;
#endregion
#region CID185101FLP_Faults_PowerFault Object
        public const uint CID185101FLP_Faults_PowerFault = 18351;
#endregion
#region CID185101FLP_Warnings_RedundantLink Object
        public const uint CID185101FLP_Warnings_RedundantLink = 18387;
#endregion
#region SV185101FLP Object
        public const uint SV185101FLP = 18423;
#endregion
#region SV185101FLP_Faults_PowerFault Object
        public const uint SV185101FLP_Faults_PowerFault = 18520;
#endregion
#region SV185101FLP_Warnings_RedundantLink Object
        public const uint SV185101FLP_Warnings_RedundantLink = 18556;
#endregion
#region SV285101FLP Object
        public const uint SV285101FLP = 19776;
#endregion
#region SV285101FLP_Faults_PowerFault Object
        public const uint SV285101FLP_Faults_PowerFault = 19873;
#endregion
#region SV285101FLP_Warnings_RedundantLink Object
        public const uint SV285101FLP_Warnings_RedundantLink = 19909;
#endregion
#region PT85101LPS Object
        public const uint PT85101LPS = 18593;
#endregion
#region PT85101LPS_Faults_PowerFault Object
        public const uint PT85101LPS_Faults_PowerFault = 18690;
#endregion
#region PT85101LPS_Warnings_RedundantLink Object
        public const uint PT85101LPS_Warnings_RedundantLink = 18726;
#endregion
#region PT85101LPR Object
        public const uint PT85101LPR = 18762;
#endregion
#region PT85101LPR_Faults_PowerFault Object
        public const uint PT85101LPR_Faults_PowerFault = 18859;
#endregion
#region PT85101LPR_Warnings_RedundantLink Object
        public const uint PT85101LPR_Warnings_RedundantLink = 18895;
#endregion
#region PT85101HPS Object
        public const uint PT85101HPS = 18931;
#endregion
#region PT85101HPS_Faults_PowerFault Object
        public const uint PT85101HPS_Faults_PowerFault = 19028;
#endregion
#region PT85101HPS_Warnings_RedundantLink Object
        public const uint PT85101HPS_Warnings_RedundantLink = 19064;
#endregion
#region PT85101HPR Object
        public const uint PT85101HPR = 19100;
#endregion
#region PT85101HPR_Faults_PowerFault Object
        public const uint PT85101HPR_Faults_PowerFault = 19197;
#endregion
#region PT85101HPR_Warnings_RedundantLink Object
        public const uint PT85101HPR_Warnings_RedundantLink = 19233;
#endregion
#region FQT85101LPS Object
        public const uint FQT85101LPS = 19269;
#endregion
#region FQT85101LPS_Faults_PowerFault Object
        public const uint FQT85101LPS_Faults_PowerFault = 19366;
#endregion
#region FQT85101LPS_Warnings_RedundantLink Object
        public const uint FQT85101LPS_Warnings_RedundantLink = 19402;
#endregion
#region FQT85101LPR Object
        public const uint FQT85101LPR = 19438;
#endregion
#region FQT85101LPR_Faults_PowerFault Object
        public const uint FQT85101LPR_Faults_PowerFault = 19535;
#endregion
#region FQT85101LPR_Warnings_RedundantLink Object
        public const uint FQT85101LPR_Warnings_RedundantLink = 19571;
#endregion
#region FQT85101HPS Object
        public const uint FQT85101HPS = 19607;
#endregion
#region FQT85101HPS_Faults_PowerFault Object
        public const uint FQT85101HPS_Faults_PowerFault = 19704;
#endregion
#region FQT85101HPS_Warnings_RedundantLink Object
        public const uint FQT85101HPS_Warnings_RedundantLink = 19740;
#endregion
#region PCV85101 Object
        public const uint PCV85101 = 19945;
#endregion
#region PCV85101_Faults_PowerFault Object
        public const uint PCV85101_Faults_PowerFault = 20048;
#endregion
#region PCV85101_Warnings_RedundantLink Object
        public const uint PCV85101_Warnings_RedundantLink = 20084;
#endregion

#region CST10201_1A01 Object
        public const uint CST10201_1A01 = 22886;
#endregion
#region CST10201_1A01_Faults_PowerFault Object
        public const uint CST10201_1A01_Faults_PowerFault = 22972;
#endregion
#region CST10201_1A01_Warnings_RedundantLink Object
        public const uint CST10201_1A01_Warnings_RedundantLink = 23008;
#endregion
#region COM85101 Object
        public const uint COM85101 = 21464;
#endregion
#region COM85101_Faults_PowerFault Object
        public const uint COM85101_Faults_PowerFault = 21550;
#endregion
#region COM85101_Warnings_RedundantLink Object
        public const uint COM85101_Warnings_RedundantLink = 21586;
#endregion
#region MOD85101 Object
        public const uint MOD85101 = 21622;
#endregion
#region MOD85101_Faults_PowerFault Object
        public const uint MOD85101_Faults_PowerFault = 21708;
#endregion
#region MOD85101_Warnings_RedundantLink Object
        public const uint MOD85101_Warnings_RedundantLink = 21744;
#endregion
#region FQT85101RST Object
        public const uint FQT85101RST = 21780;
#endregion
#region FQT85101RST_Faults_PowerFault Object
        public const uint FQT85101RST_Faults_PowerFault = 21866;
#endregion
#region FQT85101RST_Warnings_RedundantLink Object
        public const uint FQT85101RST_Warnings_RedundantLink = 21902;
#endregion
#region DHC85101 Object
        public const uint DHC85101 = 21938;
#endregion
#region DHC85101_Faults_PowerFault Object
        public const uint DHC85101_Faults_PowerFault = 22024;
#endregion
#region DHC85101_Warnings_RedundantLink Object
        public const uint DHC85101_Warnings_RedundantLink = 22060;
#endregion
#region DHP85101 Object
        public const uint DHP85101 = 22096;
#endregion
#region DHP85101_Faults_PowerFault Object
        public const uint DHP85101_Faults_PowerFault = 22182;
#endregion
#region DHP85101_Warnings_RedundantLink Object
        public const uint DHP85101_Warnings_RedundantLink = 22218;
#endregion
#region CVLP85101_SEL Object
        public const uint CVLP85101_SEL = 23044;
#endregion
#region CVLP85101_SEL_Faults_PowerFault Object
        public const uint CVLP85101_SEL_Faults_PowerFault = 23130;
#endregion
#region CVLP85101_SEL_Warnings_RedundantLink Object
        public const uint CVLP85101_SEL_Warnings_RedundantLink = 23166;
#endregion
#region CVLP85101_FB Object
        public const uint CVLP85101_FB = 23202;
#endregion
#region CVLP85101_FB_Faults_PowerFault Object
        public const uint CVLP85101_FB_Faults_PowerFault = 23288;
#endregion
#region CVLP85101_FB_Warnings_RedundantLink Object
        public const uint CVLP85101_FB_Warnings_RedundantLink = 23324;
#endregion
#region CVHP85101_SEL Object
        public const uint CVHP85101_SEL = 23360;
#endregion
#region CVHP85101_SEL_Faults_PowerFault Object
        public const uint CVHP85101_SEL_Faults_PowerFault = 23446;
#endregion
#region CVHP85101_SEL_Warnings_RedundantLink Object
        public const uint CVHP85101_SEL_Warnings_RedundantLink = 23482;
#endregion
#region CVHP85101_FB Object
        public const uint CVHP85101_FB = 23518;
#endregion
#region CVHP85101_FB_Faults_PowerFault Object
        public const uint CVHP85101_FB_Faults_PowerFault = 23604;
#endregion
#region CVHP85101_FB_Warnings_RedundantLink Object
        public const uint CVHP85101_FB_Warnings_RedundantLink = 23640;
#endregion
    }
}
