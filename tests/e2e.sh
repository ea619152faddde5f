#!/bin/bash
# Builds, starts the site as the README says and checks each job over HTTP.
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q --disable-build-servers || exit 1
./start > /tmp/qcdashboard.log 2>&1 &
trap "kill $!; wait" EXIT
B=http://127.0.0.1:8080
for i in {1..60}; do curl -sf $B/Production > /dev/null && break; sleep 1; done
passed=0 failed=0
check() { curl -s "${@:3}" | tr -d '\n' | grep -qE "$2" && ((++passed)) || { ((++failed)); echo "FAIL: $1"; }; }

check "development summary" 'Development Summary Page.*Spring Mailing' $B/
check "run details" '"A2","RecordCount":800\},\{[^}]*"A1"[^}]*\}\],"Total":2' \
    -d 'CampaignCode=C100&sort=RecordCount-asc' $B/Home/getCampaignRunDetails
check "empty code" '^\{"Data":\[\],"Total":0\}$' -d 'CampaignCode=' $B/Home/getCampaignRunDetails
check "production summary" 'Production Summary Page' $B/Production
check "run data page" 'Target cells.*A2.*Files generated.*C100_A1.*Cell reports.*Failed.*Test data.*Layout' $B/RunData
check "target cells read" '^\{"Data":\[\{"CellCode":"B1","TargetCount":"500"\}\],"Total":2\}$' \
    -d "page=2&pageSize=1&sort=CellCode-asc&filter=TargetCount~neq~'800'" $B/RunData/ReadTargetCell
check "files read" 'C100_A1.*C200_B1.*"Total":2' -d '' $B/RunData/ReadFileGenerated
check "cell reports read" 'Failed.*"Total":2' -d '' $B/RunData/ReadCellReport
check "test data read" 'Layout.*RecordCount.*"Total":2' -d 'sort=Result-asc~TestName-asc' $B/RunData/ReadTestData
check "orders read" '^\{"Data":\[\{"OrderID":24,[^]]*"OrderID":14,[^]]*\],"Total":7\}$' \
    -d "page=2&pageSize=5&sort=Freight-desc&filter=OrderID~gte~14~and~OrderID~lt~44~and~ShipName~contains~'4'" $B/Grid/Orders_Read
check "error view" 'An error occurred' $B/Grid/Orders_Read
echo "$passed passed, $failed failed"
((failed == 0))
