<?xml version="1.0" encoding="utf-8"?>
<!-- An installed firmware archive of the active release. -->
<FirmwareArchive Release="RCP and HIL 2026-A" Version="4.2" DisplayName="DS1007 Firmware 4.2" Description="Firmware of the DS1007 for RCP and HIL 2026-A" PlatformTypes="DS1007" ActiveRelease="true">
  <Firmware Component="DS1007 Processor Board" Version="4.2.1" Order="1" />
  <Firmware Component="Ethernet Controller" Version="1.2.0" Order="2" />
</FirmwareArchive>
