<?xml version="1.0" encoding="utf-8"?>
<!-- An installed firmware archive of an earlier release. -->
<FirmwareArchive Release="RCP and HIL 2025-B" Version="4.1" DisplayName="DS1007 Firmware 4.1" Description="Firmware of the DS1007 for RCP and HIL 2025-B" PlatformTypes="DS1007">
  <Firmware Component="DS1007 Processor Board" Version="4.1.0" Order="1" />
  <Firmware Component="Ethernet Controller" Version="1.1.0" Order="2" />
</FirmwareArchive>
